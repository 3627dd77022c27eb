/*
 * Entity with a string id, an integer id and a geometry.
 */
using NetTopologySuite.Geometries;

namespace IoTServiceStore.GeoSpatial;

public class BayMap
{
    public string BayTmlId { get; set; } = null!;

    public int BayBayId { get; set; }

    public Geometry Geom { get; set; } = null!;
}
