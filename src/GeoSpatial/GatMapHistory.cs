/*
 * Same string id, both integer ids and geometry as GatMap, plus its own GatHisId, without the
 * HtlMap navigation.
 */
using NetTopologySuite.Geometries;

namespace IoTServiceStore.GeoSpatial;

public class GatMapHistory
{
    public int GatHisId { get; set; }

    public string GatTmlId { get; set; } = null!;

    public int GatGatId { get; set; }

    public int GatHtlId { get; set; }

    public Geometry Geom { get; set; } = null!;
}
