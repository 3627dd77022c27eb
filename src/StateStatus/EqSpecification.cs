/*
 * Holds eight required strings, required and optional decimal values, and two optional integer
 * ranges from Npgsql, with no logic of its own.
 */
using System;
using NpgsqlTypes;

namespace IoTServiceStore.StateStatus;

public partial class EqSpecification
{
    public string EqSpTmlId { get; set; } = null!;

    public string EqSpTmlGp { get; set; } = null!;

    public string EqSpTpCd { get; set; } = null!;

    public string EqSpEqNo { get; set; } = null!;

    public string EqSpMf { get; set; } = null!;

    public string EqSpMd { get; set; } = null!;

    public string EqSpMdVs { get; set; } = null!;

    public string EqSpFwVs { get; set; } = null!;

    /// <summary>
    /// These two decimals are required, so an unset record reads as zero rather than null.
    /// </summary>
    public decimal EqSpHt { get; set; }

    public decimal EqSpWd { get; set; }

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

    /// <summary>
    /// NpgsqlRange&lt;int&gt; carries lower and upper bounds that may each be inclusive, exclusive
    /// or infinite, so reading only LowerBound and UpperBound can misread an open or empty range.
    /// </summary>
    public NpgsqlRange<int>? EqSpHostPos { get; set; }

    public NpgsqlRange<int>? EqSpTroPos { get; set; }

    public decimal? EqSpSprTp { get; set; }

    public string EqSpUserId { get; set; } = null!;

    public DateTime EqSpCreDate { get; set; }
}
