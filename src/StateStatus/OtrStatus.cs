/*
 * Holds one record keyed by a non-nullable string with nullable scan details, and has no
 * behaviour.
 */
using System;

namespace IoTServiceStore.StateStatus;

public partial class OtrStatus
{
    public string OtrNo { get; set; } = null!;

    public string? Status { get; set; }

    public string? ScannedPosition { get; set; }

    public string? ScannedRfid { get; set; }

    /// <summary>
    /// Non-nullable, so an unset value reads DateTime.MinValue.
    /// </summary>
    public DateTime ScannedTime { get; set; }
}
