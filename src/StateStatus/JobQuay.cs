/*
 * Holds one record of strings plus one DateTime. Most strings are non-nullable but start as null
 * through the null-forgiving initializer, so a new instance passes nullable analysis while still
 * holding nulls until each one is assigned.
 */
using System;

namespace IoTServiceStore.StateStatus;

public partial class JobQuay
{
    public string JbQcTmlId { get; set; } = null!;

    public string JbQcTmlGp { get; set; } = null!;

    public string JbQcJobId { get; set; } = null!;

    public string JbQcCntrNo { get; set; } = null!;

    public string JbQcJbType { get; set; } = null!;

    public string JbQcJbSts { get; set; } = null!;

    public string JbQcMchnId { get; set; } = null!;

    /// <summary>
    /// The only nullable strings are the machine type and the target block, bay, row, tier, lane
    /// and block-type properties. Every other string uses null!.
    /// </summary>
    public string? JbQcMchnType { get; set; }

    public string JbQcTgtLocTp { get; set; } = null!;

    public string? JbQcTgtBlock { get; set; }

    public string? JbQcTgtBay { get; set; }

    public string? JbQcTgtRow { get; set; }

    public string? JbQcTgtTier { get; set; }

    public string? JbQcTgtLane { get; set; }

    public string JbQcTrkId { get; set; } = null!;

    public string JbQcJbFlag { get; set; } = null!;

    public string JbQcChsSts { get; set; } = null!;

    public string JbQcChsPos { get; set; } = null!;

    public string JbQcUserId { get; set; } = null!;

    /// <summary>
    /// Non-nullable DateTime, so an unset value reads DateTime.MinValue, not null.
    /// </summary>
    public DateTime JbQcCreDate { get; set; }

    public string? JbQcTgtBlckTp { get; set; }

    public string JbQcTgtDisplayLoc { get; set; } = null!;
}
