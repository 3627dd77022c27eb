/*
 * Same string id, integer id and geometry as AprMap, plus its own integer AprHisId.
 */
using NetTopologySuite.Geometries;

namespace IoTServiceStore.GeoSpatial;

public class AprMapHistory
{
    public int AprHisId { get; set; }

    public string AprTmlId { get; set; } = null!;

    public int AprAprId { get; set; }

    public Geometry Geom { get; set; } = null!;
}
