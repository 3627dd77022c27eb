/*
 * Mirrors the EvtStpMntr fields, with Revtype and Rev placed first and no TransactionId. Most
 * fields are relaxed to nullable, so only Revtype, Rev, EvtKey, StpSeq and StpStrtDtm must hold
 * values.
 */
using System;

namespace IoTServiceStore.StateStatus;

public partial class EvtStpMntrAud
{
    public long Revtype { get; set; }

    public int Rev { get; set; }

    public string EvtKey { get; set; } = null!;

    public string? ItvNo { get; set; }

    public string? JbKey1 { get; set; }

    public string? JbKey2 { get; set; }

    public string StpSeq { get; set; } = null!;

    public string? Stp { get; set; }

    public string? StpVal { get; set; }

    public string? StpMsgCd { get; set; }

    public string? PartMchnId { get; set; }

    public string? PartMchnTp { get; set; }

    public string? ToLoc { get; set; }

    public string? Direction { get; set; }

    public short? StpFrcEvt { get; set; }

    public string? TmlId { get; set; }

    /// <summary>
    /// Non-nullable DateTime, so an unset value is DateTime.MinValue.
    /// </summary>
    public DateTime StpStrtDtm { get; set; }

    public DateTime? StpEndDtm { get; set; }

    public string? CrtId { get; set; }

    public DateTime? CrtDtm { get; set; }

    public string? MdfId { get; set; }

    public DateTime? MdfDtm { get; set; }
}
