/*
 * Holds one step record with create and modify audit fields, a required StpStrtDtm and an optional
 * StpEndDtm. Seven strings are declared non-nullable with null!: EvtKey, StpSeq, Stp, PartMchnId,
 * PartMchnTp, ToLoc and TmlId.
 */
using System;

namespace IoTServiceStore.StateStatus;

public partial class EvtStpMntr
{
    public string EvtKey { get; set; } = null!;

    public string? ItvNo { get; set; }

    public string? JbKey1 { get; set; }

    public string? JbKey2 { get; set; }

    /// <summary>
    /// A string, so ordering by it compares text: "10" sorts before "9" unless values are
    /// zero-padded.
    /// </summary>
    public string StpSeq { get; set; } = null!;

    public string Stp { get; set; } = null!;

    public string? StpVal { get; set; }

    public string? StpMsgCd { get; set; }

    public string PartMchnId { get; set; } = null!;

    public string PartMchnTp { get; set; } = null!;

    public string ToLoc { get; set; } = null!;

    public string? Direction { get; set; }

    public short? StpFrcEvt { get; set; }

    public string TmlId { get; set; } = null!;

    public DateTime StpStrtDtm { get; set; }

    public DateTime? StpEndDtm { get; set; }

    public string? CrtId { get; set; }

    public DateTime? CrtDtm { get; set; }

    public string? MdfId { get; set; }

    public DateTime? MdfDtm { get; set; }

    public string? TransactionId { get; set; }
}
