/*
 * Entity with a string id, an integer id and a geometry.
 */
using NetTopologySuite.Geometries;

namespace IoTServiceStore.GeoSpatial;

public class BitMap
{
    public string BitTmlId { get; set; } = null!;

    public int BitBitId { get; set; }

    public Geometry Geom { get; set; } = null!;
}
