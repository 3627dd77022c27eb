/*
 * Same string id, integer id and geometry as FenMap, plus its own integer FenHisId.
 */
using NetTopologySuite.Geometries;

namespace IoTServiceStore.GeoSpatial;

public class FenMapHistory
{
    public int FenHisId { get; set; }

    public string FenTmlId { get; set; } = null!;

    public int FenFenId { get; set; }

    public Geometry Geom { get; set; } = null!;
}
