/*
 * Repeats each TmlMap scalar column under an extra integer TmlHisId key and leaves out all fifteen
 * child collections, so a history row holds only the polygon, name, codes, audit fields and area.
 */
using System;
using NetTopologySuite.Geometries;

namespace IoTServiceStore.GeoSpatial;

public class TmlMapHistory
{
    public int TmlHisId { get; set; }

    public string TmlTmlId { get; set; } = null!;

    public MultiPolygon Geom { get; set; } = null!;

    public string TmlTmlNm { get; set; } = null!;

    public char TmlTmlOp { get; set; }

    public char TmlTmlTy { get; set; }

    public string TmlCreUi { get; set; } = null!;

    public DateTime TmlCreDa { get; set; }

    public string TmlUpdUi { get; set; } = null!;

    public DateTime TmlUpdDa { get; set; }

    public string? TmlTmlDs { get; set; }

    public double TmlTmlAr { get; set; }
}
