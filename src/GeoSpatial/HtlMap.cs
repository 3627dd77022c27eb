/*
 * Holds one polygon record with audit fields, a description and a double area, linked back to its
 * TmlMap and forward to a GatMaps collection that starts as an empty list.
 */
using System;
using System.Collections.Generic;
using NetTopologySuite.Geometries;

namespace IoTServiceStore.GeoSpatial;

public class HtlMap
{
    public string HtlTmlId { get; set; } = null!;

    public int HtlHtlId { get; set; }

    public MultiPolygon Geom { get; set; } = null!;

    public string HtlCreUi { get; set; } = null!;

    public DateTime HtlCreDa { get; set; }

    public string HtlUpdUi { get; set; } = null!;

    public DateTime HtlUpdDa { get; set; }

    public string? HtlHtlDs { get; set; }

    public double HtlHtlAr { get; set; }

    public virtual ICollection<GatMap> GatMaps { get; set; } = new List<GatMap>();

    public virtual TmlMap HtlTml { get; set; } = null!;
}
