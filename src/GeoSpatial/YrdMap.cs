/*
 * Holds one polygon record with a char YrdYrdPv, audit fields, an optional description and a
 * double area, with a virtual TmlMap reference and a BkMaps collection that starts as an empty
 * list.
 */
using System;
using System.Collections.Generic;
using NetTopologySuite.Geometries;

namespace IoTServiceStore.GeoSpatial;

public class YrdMap
{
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

    public virtual ICollection<BkMap> BkMaps { get; set; } = new List<BkMap>();

    public virtual TmlMap YrdTml { get; set; } = null!;
}
