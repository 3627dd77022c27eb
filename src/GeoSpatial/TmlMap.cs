/*
 * Acts as the parent of the geometry records: besides its own MultiPolygon, name, two char codes,
 * audit fields and double area, it holds one virtual collection per child kind, fifteen in all.
 * Each collection starts as an empty List, so a new instance can be filled or enumerated without
 * null checks, and each child points back through its own TmlId string and virtual TmlMap
 * property. StMap and PaMap also point to TmlMap but have no collection here, so they are reached
 * only from their own side.
 */
using System;
using System.Collections.Generic;
using NetTopologySuite.Geometries;

namespace IoTServiceStore.GeoSpatial;

public class TmlMap
{
    public string TmlTmlId { get; set; } = null!;

    public MultiPolygon Geom { get; set; } = null!;

    public string TmlTmlNm { get; set; } = null!;

    public char TmlTmlOp { get; set; }

    public char TmlTmlTy { get; set; }

    public string TmlCreUi { get; set; } = null!;

    public DateTime TmlCreDa { get; set; }

    public string TmlUpdUi { get; set; } = null!;

    public DateTime TmlUpdDa { get; set; }

    public string? TmlTmlDs { get; set; }

    public double TmlTmlAr { get; set; }

    /// <summary>
    /// Being virtual, each collection property can be overridden by a subclass; as written, the
    /// getter simply returns whatever list was last assigned.
    /// </summary>
    public virtual ICollection<AprMap> AprMaps { get; set; } = new List<AprMap>();

    public virtual ICollection<BetMap> BetMaps { get; set; } = new List<BetMap>();

    public virtual ICollection<BldMap> BldMaps { get; set; } = new List<BldMap>();

    public virtual ICollection<FenMap> FenMaps { get; set; } = new List<FenMap>();

    public virtual ICollection<GfcCalibrationMap> GfcCalibrationMaps { get; set; } = new List<GfcCalibrationMap>();

    public virtual ICollection<GfcMap> GfcMaps { get; set; } = new List<GfcMap>();

    public virtual ICollection<HtlMap> HtlMaps { get; set; } = new List<HtlMap>();

    public virtual ICollection<LegMap> LegMaps { get; set; } = new List<LegMap>();

    public virtual ICollection<LtpMap> LtpMaps { get; set; } = new List<LtpMap>();

    public virtual ICollection<PrkMap> PrkMaps { get; set; } = new List<PrkMap>();

    public virtual ICollection<RalMap> RalMaps { get; set; } = new List<RalMap>();

    public virtual ICollection<RclMap> RclMaps { get; set; } = new List<RclMap>();

    public virtual ICollection<RfiMap> RfiMaps { get; set; } = new List<RfiMap>();

    public virtual ICollection<RpgMap> RpgMaps { get; set; } = new List<RpgMap>();

    public virtual ICollection<YrdMap> YrdMaps { get; set; } = new List<YrdMap>();
}
