/*
 * Entity with a string id, an integer id, a geometry and a TmlMap navigation.
 */
using NetTopologySuite.Geometries;

namespace IoTServiceStore.GeoSpatial;

public class FenMap
{
    public string FenTmlId { get; set; } = null!;

    public int FenFenId { get; set; }

    public Geometry Geom { get; set; } = null!;

    public virtual TmlMap FenTml { get; set; } = null!;
}
