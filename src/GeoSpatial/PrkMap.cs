/*
 * Holds one polygon record with a required name and two required string codes, audit fields, an
 * optional description and a double area, plus a virtual TmlMap reference whose PrkMaps collection
 * lists it.
 */
using System;
using NetTopologySuite.Geometries;

namespace IoTServiceStore.GeoSpatial;

public class PrkMap
{
    public string PrkTmlId { get; set; } = null!;

    public int PrkPrkId { get; set; }

    public MultiPolygon Geom { get; set; } = null!;

    public string PrkPrkNm { get; set; } = null!;

    public string PrkPrkDe { get; set; } = null!;

    public string PrkPrkTy { get; set; } = null!;

    public string PrkCreUi { get; set; } = null!;

    public DateTime PrkCreDa { get; set; }

    public string PrkUpdUi { get; set; } = null!;

    public DateTime PrkUpdDa { get; set; }

    public string? PrkPrkDs { get; set; }

    public double PrkPrkAr { get; set; }

    public virtual TmlMap PrkTml { get; set; } = null!;
}
