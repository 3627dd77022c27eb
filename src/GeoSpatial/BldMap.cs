/*
 * Entity with a string id, an integer id, a geometry and a TmlMap navigation.
 */
using NetTopologySuite.Geometries;

namespace IoTServiceStore.GeoSpatial;

public class BldMap
{
    public string BldTmlId { get; set; } = null!;

    public int BldBldId { get; set; }

    public Geometry Geom { get; set; } = null!;

    public virtual TmlMap BldTml { get; set; } = null!;
}
