/*
 * Repeats every RfiMap column under an extra integer RfiHisId key and omits the TmlMap link;
 * RfiRfiDu is a char value type, so it reads '\0' rather than null if never set.
 */
using System;
using NetTopologySuite.Geometries;

namespace IoTServiceStore.GeoSpatial;

public class RfiMapHistory
{
    public int RfiHisId { get; set; }

    public string RfiTmlId { get; set; } = null!;

    public int RfiRfiId { get; set; }

    public Point Geom { get; set; } = null!;

    public string RfiRfiNm { get; set; } = null!;

    public string RfiRfiBn { get; set; } = null!;

    public decimal RfiRfiAn { get; set; }

    public char RfiRfiDu { get; set; }

    public string RfiCreUi { get; set; } = null!;

    public DateTime RfiCreDa { get; set; }

    public string RfiUpdUi { get; set; } = null!;

    public DateTime RfiUpdDa { get; set; }

    public string? RfiRfiDs { get; set; }
}
