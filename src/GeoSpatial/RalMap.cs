/*
 * Holds one line record with a MultiLineString geometry, a char type code, a decimal RalRalWt,
 * audit fields, an optional description and a double length, linked by RalTmlId and the virtual
 * RalTml to a TmlMap.
 */
using System;
using NetTopologySuite.Geometries;

namespace IoTServiceStore.GeoSpatial;

public class RalMap
{
    public string RalTmlId { get; set; } = null!;

    public int RalRalId { get; set; }

    public MultiLineString Geom { get; set; } = null!;

    public char RalRalTy { get; set; }

    public decimal RalRalWt { get; set; }

    public string RalCreUi { get; set; } = null!;

    public DateTime RalCreDa { get; set; }

    public string RalUpdUi { get; set; } = null!;

    public DateTime RalUpdDa { get; set; }

    public string? RalRalDs { get; set; }

    public double RalRalLe { get; set; }

    public virtual TmlMap RalTml { get; set; } = null!;
}
