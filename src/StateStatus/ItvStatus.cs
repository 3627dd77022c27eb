/*
 * Holds one ItvNo record with an optional CntrNo and an Evt. Its start time is required, while the
 * end time and both positions are optional strings or dates.
 */
using System;

namespace IoTServiceStore.StateStatus;

public partial class ItvStatus
{
    public string ItvNo { get; set; } = null!;

    public string? CntrNo { get; set; }

    public string? Evt { get; set; }

    public DateTime EvtStrtDtm { get; set; }

    public string? EvtStrtPos { get; set; }

    public DateTime? EvtEndDtm { get; set; }

    public string? EvtEndPos { get; set; }
}
