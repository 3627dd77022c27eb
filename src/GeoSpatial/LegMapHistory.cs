/*
 * Repeats every LegMap column with matching types under an extra integer LegHisId and leaves out
 * the TmlMap link, so a row holds values only.
 */
using System;
using NetTopologySuite.Geometries;

namespace IoTServiceStore.GeoSpatial;

public class LegMapHistory
{
    public int LegHisId { get; set; }

    public string LegTmlId { get; set; } = null!;

    public MultiLineString Geom { get; set; } = null!;

    public int LegLegId { get; set; }

    /// <summary>
    /// Nullable as in LegMap, so a missing value copies across as null rather than zero.
    /// </summary>
    public int? LegLegFd { get; set; }

    public int? LegLegTd { get; set; }

    public string LegLegTg { get; set; } = null!;

    public string LegLegIl { get; set; } = null!;

    public string LegLegOl { get; set; } = null!;

    public string LegCreUi { get; set; } = null!;

    public DateTime LegCreDa { get; set; }

    public string LegUpdUi { get; set; } = null!;

    public DateTime LegUpdDa { get; set; }

    public string? LegLegDs { get; set; }

    public double LegLegLe { get; set; }

    public char LegLegLc { get; set; }

    public double? LegLegWt { get; set; }

    public string? LegLegNm { get; set; }
}
