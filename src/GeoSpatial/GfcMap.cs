/*
 * Holds one polygon record with an optional name and description, a required type code, audit
 * fields and a double area, linked to its TmlMap through GfcTmlId and GfcTml.
 */
using System;
using System.Collections.Generic;
using NetTopologySuite.Geometries;

namespace IoTServiceStore.GeoSpatial;

public class GfcMap
{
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

    public string GfcGfcTp { get; set; } = null!;

    /// <summary>
    /// Starts as an empty list, so a new instance can be enumerated or added to without a null
    /// check.
    /// </summary>
    public virtual ICollection<GcoTbl> GcoTbls { get; set; } = new List<GcoTbl>();

    public virtual TmlMap GfcTml { get; set; } = null!;
}
