/*
 * Same string id, integer id and geometry as BetMap, plus its own integer BetHisId.
 */
using NetTopologySuite.Geometries;

namespace IoTServiceStore.GeoSpatial;

public class BetMapHistory
{
    public int BetHisId { get; set; }

    public string BetTmlId { get; set; } = null!;

    public int BetBetId { get; set; }

    public Geometry Geom { get; set; } = null!;
}
