/*
 * Same string id, integer id and geometry as BldMap, plus its own integer BldHisId.
 */
using NetTopologySuite.Geometries;

namespace IoTServiceStore.GeoSpatial;

public class BldMapHistory
{
    public int BldHisId { get; set; }

    public string BldTmlId { get; set; } = null!;

    public int BldBldId { get; set; }

    public Geometry Geom { get; set; } = null!;
}
