/*
 * Repeats every YrdMap scalar column under an extra integer YrdHisId key, dropping both the TmlMap
 * reference and the BkMaps collection, so rows hold plain values only.
 */
using System;
using NetTopologySuite.Geometries;

namespace IoTServiceStore.GeoSpatial;

public class YrdMapHistory
{
    public int YrdHisId { get; set; }

    public string YrdTmlId { get; set; } = null!;

    public int YrdYrdId { get; set; }

    public MultiPolygon Geom { get; set; } = null!;

    public char YrdYrdPv { get; set; }

    public string YrdCreUi { get; set; } = null!;

    public DateTime YrdCreDa { get; set; }

    public string YrdUpdUi { get; set; } = null!;

    public DateTime YrdUpdDa { get; set; }

    public string? YrdYrdDs { get; set; }

    public double YrdYrdAr { get; set; }
}
