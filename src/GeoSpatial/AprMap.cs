/*
 * Entity with a string id, an integer id, a geometry and a TmlMap navigation.
 */
using NetTopologySuite.Geometries;

namespace IoTServiceStore.GeoSpatial;

public class AprMap
{
    public string AprTmlId { get; set; } = null!;

    public int AprAprId { get; set; }

    public Geometry Geom { get; set; } = null!;

    public virtual TmlMap AprTml { get; set; } = null!;
}
