/*
 * Entity with a string id, an integer id, a geometry and a TmlMap navigation.
 */
using NetTopologySuite.Geometries;

namespace IoTServiceStore.GeoSpatial;

public class BetMap
{
    public string BetTmlId { get; set; } = null!;

    public int BetBetId { get; set; }

    public Geometry Geom { get; set; } = null!;

    public virtual TmlMap BetTml { get; set; } = null!;
}
