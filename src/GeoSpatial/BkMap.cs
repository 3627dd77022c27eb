/*
 * Geometry entity whose BkYrdId follows its BkYrd YrdMap; the test sets the navigation to yard 2
 * and reads back 2.
 */
using NetTopologySuite.Geometries;

namespace IoTServiceStore.GeoSpatial;

public class BkMap
{
    public string BkTmlId { get; set; } = null!;

    public int BkBkId { get; set; }

    public int BkYrdId { get; set; }

    public Geometry Geom { get; set; } = null!;

    public virtual YrdMap BkYrd { get; set; } = null!;
}
