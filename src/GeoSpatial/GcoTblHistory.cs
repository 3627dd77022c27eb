/*
 * Same string id, both integer ids and geometry as GcoTbl, plus its own GcoHisId, without the
 * GfcMap navigation.
 */
using NetTopologySuite.Geometries;

namespace IoTServiceStore.GeoSpatial;

public class GcoTblHistory
{
    public int GcoHisId { get; set; }

    public string GcoTmlId { get; set; } = null!;

    public int GcoGcoId { get; set; }

    public int GcoGfcId { get; set; }

    public Geometry Geom { get; set; } = null!;
}
