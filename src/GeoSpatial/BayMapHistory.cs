/*
 * Same string id, integer id and geometry as BayMap, plus its own integer BayHisId.
 */
using NetTopologySuite.Geometries;

namespace IoTServiceStore.GeoSpatial;

public class BayMapHistory
{
    public int BayHisId { get; set; }

    public string BayTmlId { get; set; } = null!;

    public int BayBayId { get; set; }

    public Geometry Geom { get; set; } = null!;
}
