/*
 * Geometry entity with a string id and two integer ids, where GatHtlId goes with the GatHtl HtlMap
 * navigation.
 */
using NetTopologySuite.Geometries;

namespace IoTServiceStore.GeoSpatial;

public class GatMap
{
    public string GatTmlId { get; set; } = null!;

    public int GatGatId { get; set; }

    public int GatHtlId { get; set; }

    public Geometry Geom { get; set; } = null!;

    public virtual HtlMap GatHtl { get; set; } = null!;
}
