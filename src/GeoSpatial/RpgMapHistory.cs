/*
 * Repeats every RpgMap column under an extra integer RpgHisId key, without the TmlMap reference,
 * so a history row carries values and no object graph.
 */
using System;
using NetTopologySuite.Geometries;

namespace IoTServiceStore.GeoSpatial;

public class RpgMapHistory
{
    public int RpgHisId { get; set; }

    public string RpgTmlId { get; set; } = null!;

    public int RpgRpgId { get; set; }

    public MultiPolygon Geom { get; set; } = null!;

    public char RpgRpgPv { get; set; }

    public string RpgCreUi { get; set; } = null!;

    public DateTime RpgCreDa { get; set; }

    public string RpgUpdUi { get; set; } = null!;

    public DateTime RpgUpdDa { get; set; }

    public string? RpgRpgDs { get; set; }

    public double RpgRpgAr { get; set; }
}
