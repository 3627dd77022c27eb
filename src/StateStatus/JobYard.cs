/*
 * Holds one record with three parallel location groups, target, pickup and standby, each made of a
 * location type, block, bay, row, tier, lane, block type and display location, plus truck, flag,
 * override and event fields. The class has no behaviour. Non-nullable strings start as null
 * through null!, so a new instance is incomplete until its caller fills it.
 */
using System;

namespace IoTServiceStore.StateStatus;

public partial class JobYard
{
    public string JbYdTmlId { get; set; } = null!;

    public string JbYdTmlGp { get; set; } = null!;

    public string JbYdJobId { get; set; } = null!;

    public string JbYdCntrNo { get; set; } = null!;

    public string JbYdJbType { get; set; } = null!;

    public string JbYdJbSts { get; set; } = null!;

    public string JbYdMchnId { get; set; } = null!;

    public string? JbYdMchnType { get; set; }

    /// <summary>
    /// In the target group only the location type and the display location are non-nullable; block,
    /// bay, row, tier, lane and block type may be null.
    /// </summary>
    public string JbYdTgtLocTp { get; set; } = null!;

    public string? JbYdTgtBlock { get; set; }

    public string? JbYdTgtBay { get; set; }

    public string? JbYdTgtRow { get; set; }

    public string? JbYdTgtTier { get; set; }

    public string? JbYdTgtLane { get; set; }

    /// <summary>
    /// In the pickup group the location type is nullable, yet the pickup display location below is
    /// non-nullable, so an instance can hold a display string with no location type.
    /// </summary>
    public string? JbYdPkupLocTp { get; set; }

    public string? JbYdPkupBlock { get; set; }

    public string? JbYdPkupBay { get; set; }

    public string? JbYdPkupRow { get; set; }

    public string? JbYdPkupTier { get; set; }

    public string? JbYdPkupLane { get; set; }

    public string? JbYdStdnLocTp { get; set; }

    public string? JbYdStdnBlock { get; set; }

    public string? JbYdStdnBay { get; set; }

    public string? JbYdStdnRow { get; set; }

    public string? JbYdStdnTier { get; set; }

    public string? JbYdStdnLane { get; set; }

    public string? JbYdPkupBlckTp { get; set; }

    public string JbYdPkupDisplayLoc { get; set; } = null!;

    public string? JbYdStdnBlckTp { get; set; }

    public string JbYdStdnDisplayLoc { get; set; } = null!;

    /// <summary>
    /// JbYdTrkId and JbYdTruckId are separate properties, and nothing in this class keeps them in
    /// step.
    /// </summary>
    public string? JbYdTrkId { get; set; }

    public string JbYdJbFlag { get; set; } = null!;

    public string JbYdChsSts { get; set; } = null!;

    public string? JbYdChsPos { get; set; }

    public string JbYdUserId { get; set; } = null!;

    public DateTime JbYdCreDate { get; set; }

    public string? JbYdTgtBlckTp { get; set; }

    public string JbYdTgtDisplayLoc { get; set; } = null!;

    /// <summary>
    /// JbYdPowSts, JbYdOverrideReq and JbYdOverrideTag are plain bools, so an unset value reads
    /// false and there is no separate "unknown" state.
    /// </summary>
    public bool JbYdPowSts { get; set; }

    public string? JbYdEvtSts { get; set; }

    public string? JbYdTruckId { get; set; }

    public string? JbYdVasId { get; set; }

    public bool JbYdOverrideReq { get; set; }

    public bool JbYdOverrideTag { get; set; }

    public string? JbYdTransactionId { get; set; }

    public string? JbYdMiId { get; set; }

    public string? JbYdEvtReq { get; set; }

    public string? JbYdEvtPrvd { get; set; }

    public string? JbYdRmk { get; set; }
}
