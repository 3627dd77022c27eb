/*
 * Same string id, both integer ids and geometry as BkMap, plus its own BkHisId, without the yard
 * navigation.
 */
using NetTopologySuite.Geometries;

namespace IoTServiceStore.GeoSpatial;

public class BkMapHistory
{
    public int BkHisId { get; set; }

    public string BkTmlId { get; set; } = null!;

    public int BkBkId { get; set; }

    public int BkYrdId { get; set; }

    public Geometry Geom { get; set; } = null!;
}
