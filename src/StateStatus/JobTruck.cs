/*
 * Holds one record as a mutable property bag. The non-nullable strings start as null through
 * null!, the creation date is a non-nullable DateTime, and the ETA, RFID read time and event
 * fields are nullable, so a new instance must be filled in by its caller before use.
 */
using System;

namespace IoTServiceStore.StateStatus;

public partial class JobTruck
{
    public string JbTkTmlId { get; set; } = null!;

    public string JbTkTmlGp { get; set; } = null!;

    public string JbTkJobId { get; set; } = null!;

    public string JbTkTrkId { get; set; } = null!;

    /// <summary>
    /// Sequence is a nullable string, so sorting on it compares text: "10" sorts before "9".
    /// </summary>
    public string? JbTkJobSeq { get; set; }

    public string JbTkTgtLocTp { get; set; } = null!;

    public string? JbTkTgtBlock { get; set; }

    public string? JbTkTgtBay { get; set; }

    public string? JbTkTgtRow { get; set; }

    public string? JbTkTgtTier { get; set; }

    public string? JbTkTgtLane { get; set; }

    public string JbTkJobType { get; set; } = null!;

    public string? JbTkPtnrMchnId { get; set; }

    public string? JbTkTdmPairItv { get; set; }

    public string JbTkCntrNo { get; set; } = null!;

    public string JbTkChsSts { get; set; } = null!;

    public string JbTkChsPos { get; set; } = null!;

    public string JbTkUserId { get; set; } = null!;

    /// <summary>
    /// Non-nullable, so an unset value reads DateTime.MinValue rather than null.
    /// </summary>
    public DateTime JbTkCreDate { get; set; }

    public string? JbTkTgtBlckTp { get; set; }

    public string JbTkTgtDisplayLoc { get; set; } = null!;

    /// <summary>
    /// Nullable, so an absent ETA is null and callers must check HasValue.
    /// </summary>
    public DateTime? JbTkEta { get; set; }

    public string? JbTkTransactionId { get; set; }

    public string? JbTkEvtReq { get; set; }

    public string? JbTkEvtPrvd { get; set; }

    public string? JbTkMchnType { get; set; }

    /// <summary>
    /// The reader id and the read time below are independent properties; nothing here requires both
    /// to be set together.
    /// </summary>
    public string? JbTkRfidReaderId { get; set; }

    public DateTime? JbTkRfidReadDate { get; set; }

    public string? JbTkEvtSts { get; set; }

    public string? JbTkAssignedChe { get; set; }
}
