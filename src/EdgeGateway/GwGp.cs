/*
 * Describes one group with a required TmlCd, GpName, GpAliasName and EqVtFlag, an optional EqMdId
 * model link, X/Y offsets, many optional EqSp spec values, two integer ranges, an optional image,
 * and its device memberships.
 */
using System;
using System.Collections.Generic;
using NpgsqlTypes;

namespace IoTServiceStore.EdgeGateway;

public class GwGp
{
    public long GpId { get; set; }

    public string TmlCd { get; set; } = null!;

    public string GpName { get; set; } = null!;

    public string? GpDesc { get; set; }

    public DateTime? CreDt { get; set; }

    public string? CreUserId { get; set; }

    public bool DelYn { get; set; }

    public DateTime? UpdDt { get; set; }

    public string? UpdUserId { get; set; }

    public long? EqMdId { get; set; }

    /// <summary>
    /// The offsets are long? while the spec measurements are decimal?, and this type does not
    /// record the unit of either.
    /// </summary>
    public long? EqOffsX { get; set; }

    public long? EqOffsY { get; set; }

    public string? EqSpTmlGp { get; set; }

    public string? EqSpMd { get; set; }

    public string? EqSpMdVs { get; set; }

    public decimal? EqSpHt { get; set; }

    public decimal? EqSpWd { get; set; }

    public decimal? EqSpLt { get; set; }

    public decimal? EqSpQcOr { get; set; }

    public decimal? EqSpQcBr { get; set; }

    public string? EqSpRmgCor { get; set; }

    public string? EqSpRmgLs { get; set; }

    public decimal? EqSpRmgPclt { get; set; }

    public decimal? EqSpRmgMsht { get; set; }

    public decimal? EqSpRailSpan { get; set; }

    public decimal? EqSpMwt { get; set; }

    public decimal? EqSpHostSpd { get; set; }

    public decimal? EqSpTroSpd { get; set; }

    public decimal? EqSpGanSpd { get; set; }

    public string? EqSpSprTp { get; set; }

    /// <summary>
    /// Each NpgsqlRange&lt;int&gt; has its own bound inclusivity and may be empty or infinite, so
    /// read those flags before treating LowerBound and UpperBound as a minimum and maximum.
    /// </summary>
    public NpgsqlRange<int>? EqSpHostPos { get; set; }

    public NpgsqlRange<int>? EqSpTroPos { get; set; }

    public string EqVtFlag { get; set; } = null!;

    public string GpAliasName { get; set; } = null!;

    public decimal? EqSpRailLen { get; set; }

    public decimal? EqSpBoomLen { get; set; }

    public decimal? EqSpTroLen { get; set; }

    /// <summary>
    /// The whole image is held in memory whenever this column is loaded, so queries that list many
    /// groups may leave it out of the projection.
    /// </summary>
    public byte[]? ImageFileBin { get; set; }

    public virtual ICollection<GwGpDevice> GwGpDevices { get; set; } = new List<GwGpDevice>();

    /// <summary>
    /// EqMd is null when EqMdId is null or when the navigation wasn't loaded.
    /// </summary>
    public virtual GwEqMd? EqMd { get; set; }
}
