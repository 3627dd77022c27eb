/*
 * Has the same shape as LegMapVerticesPgr: a long id, four nullable integer counters and a
 * nullable Point geometry.
 */
using NetTopologySuite.Geometries;

namespace IoTServiceStore.GeoSpatial;

public class RclMapVerticesPgr
{
    public long Id { get; set; }

    public int? Cnt { get; set; }

    public int? Chk { get; set; }

    public int? Ein { get; set; }

    public int? Eout { get; set; }

    public Point? TheGeom { get; set; }
}
