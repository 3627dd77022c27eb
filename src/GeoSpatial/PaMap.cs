/*
 * Holds one point record described mostly by required strings, two nullable integers, an optional
 * name and description, and an optional MultiPolygon PaGmCv beside the required Point. Unlike the
 * other map records here it has no integer id and no audit fields; PaTmlId and PaTml tie it to a
 * TmlMap.
 */
using NetTopologySuite.Geometries;

namespace IoTServiceStore.GeoSpatial;

public class PaMap
{
    public Point Geom { get; set; } = null!;

    public string PaPaSn { get; set; } = null!;

    public string PaPaAr { get; set; } = null!;

    public string PaPaLc { get; set; } = null!;

    public string PaPaAu { get; set; } = null!;

    public string PaPaPs { get; set; } = null!;

    public string PaPaIo { get; set; } = null!;

    public string PaPaRl { get; set; } = null!;

    public string PaTmlId { get; set; } = null!;

    public string PaPaTg { get; set; } = null!;

    public string? PaPaNm { get; set; }

    public string PaPaIp { get; set; } = null!;

    public string PaPaMa { get; set; } = null!;

    public int? PaPaEx { get; set; }

    public int? PaPaFv { get; set; }

    public string? PaPaDs { get; set; }

    public MultiPolygon? PaGmCv { get; set; }

    public virtual TmlMap PaTml { get; set; } = null!;
}
