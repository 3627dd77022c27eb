/*
 * Geometry entity with a string id and two integer ids, where GcoGfcId goes with the GcoGfc GfcMap
 * navigation.
 */
using NetTopologySuite.Geometries;

namespace IoTServiceStore.GeoSpatial;

public class GcoTbl
{
    public string GcoTmlId { get; set; } = null!;

    public int GcoGcoId { get; set; }

    public int GcoGfcId { get; set; }

    public Geometry Geom { get; set; } = null!;

    public virtual GfcMap GcoGfc { get; set; } = null!;
}
