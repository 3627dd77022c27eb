/*
 * Holds a copy of GfcMap's columns under its own integer GfcHisId, without GfcGfcTp and without
 * any navigation property, so a history row stands apart from TmlMap.
 */
using System;
using NetTopologySuite.Geometries;

namespace IoTServiceStore.GeoSpatial;

public class GfcMapHistory
{
    public int GfcHisId { get; set; }

    public string GfcTmlId { get; set; } = null!;

    public int GfcGfcId { get; set; }

    public MultiPolygon Geom { get; set; } = null!;

    public string? GfcGfcNm { get; set; }

    public string GfcCreUi { get; set; } = null!;

    public DateTime GfcCreDa { get; set; }

    public string GfcUpdUi { get; set; } = null!;

    public DateTime GfcUpdDa { get; set; }

    public string? GfcGfcDs { get; set; }

    public double GfcGfcAr { get; set; }
}
