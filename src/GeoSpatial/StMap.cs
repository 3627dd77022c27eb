/*
 * Holds one polygon record whose id, name and two integer fields are all nullable; only Geom and
 * StTmlId are required, with a virtual TmlMap link.
 */
using NetTopologySuite.Geometries;

namespace IoTServiceStore.GeoSpatial;

public class StMap
{
    public int? StStId { get; set; }

    public string? StStNm { get; set; }

    public int? StStLv { get; set; }

    public int? StUlvId { get; set; }

    public MultiPolygon Geom { get; set; } = null!;

    public string StTmlId { get; set; } = null!;

    public virtual TmlMap StTml { get; set; } = null!;
}
