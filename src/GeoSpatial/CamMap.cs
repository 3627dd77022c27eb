/*
 * Entity with a string id, an integer id and a geometry.
 */
using NetTopologySuite.Geometries;

namespace IoTServiceStore.GeoSpatial;

public class CamMap
{
    public string CamTmlId { get; set; } = null!;

    public int CamCamId { get; set; }

    public Geometry Geom { get; set; } = null!;
}
