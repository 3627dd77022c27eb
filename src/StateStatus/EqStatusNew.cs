/*
 * Holds one equipment state snapshot as plain get/set properties with no behaviour. TerminalId,
 * EqType and EqNo are the non-nullable strings, each initialised with null!, so they read null on
 * a fresh instance until assigned. Every other member is nullable, including CreateTime. Position
 * is a NetTopologySuite Geometry, and the partial modifier lets other declarations extend the
 * type.
 */
using NetTopologySuite.Geometries;
using System;

namespace IoTServiceStore.StateStatus;

public partial class EqStatusNew
{
    public string TerminalId { get; set; } = null!;

    public string? TerminalGroup { get; set; }

    /// <summary>
    /// Required like TerminalId and EqNo. An object initialiser that omits it leaves null in a
    /// property whose type claims it cannot be null.
    /// </summary>
    public string EqType { get; set; } = null!;

    public string EqNo { get; set; } = null!;

    /// <summary>
    /// Any Geometry subtype fits here. A reader needing coordinates should check for a Point or use
    /// the geometry's Coordinate member.
    /// </summary>
    public Geometry? Position { get; set; }

    public decimal? Speed { get; set; }

    public decimal? TrolleyPosition { get; set; }

    public decimal? TrolleySpeed { get; set; }

    public decimal? HoistPosition { get; set; }

    public decimal? HoistSpeed { get; set; }

    public decimal? Heading { get; set; }

    public decimal? BoomAngle { get; set; }

    public decimal? TwistLock { get; set; }

    public decimal? LoadWeight { get; set; }

    public decimal? PowerOnoff { get; set; }

    public decimal? LogOnoff { get; set; }

    public decimal? FuelLevel { get; set; }

    public decimal? EngineTemp { get; set; }

    public decimal? FuelConsumption { get; set; }

    public decimal? SeatbeltOnoff { get; set; }

    public decimal? TirePressure { get; set; }

    public decimal? BreakPedal { get; set; }

    public decimal? TravelDistance { get; set; }

    public decimal? EngineHour { get; set; }

    public decimal? EngineOilPressure { get; set; }

    public decimal? SpreaderSize { get; set; }

    public decimal? HoistTorque { get; set; }

    public string? CalibrationStatus { get; set; }

    public string? DriverId { get; set; }

    public string? CreateUser { get; set; }

    /// <summary>
    /// Nullable, so an unset creation time is null rather than DateTime.MinValue. Sorting or
    /// filtering on it must decide where nulls go.
    /// </summary>
    public DateTime? CreateTime { get; set; }

    public string? SpreaderType { get; set; }

    public decimal? IdleSec { get; set; }

    /// <summary>
    /// int? while its neighbours are decimal?, so the writer must round or truncate a fractional
    /// amount before it fits.
    /// </summary>
    public int? TotalFuelUsed { get; set; }

    public decimal? BoomStatus { get; set; }

    public decimal? SpreaderLanded { get; set; }

    public decimal? PickDrop { get; set; }

    public decimal? TwistLockCount { get; set; }

    public decimal? CraneRunhour { get; set; }

    public decimal? GantryRunhour { get; set; }

    public decimal? TrolleyRunhour { get; set; }

    public decimal? HoistRunhour { get; set; }

    public decimal? CraneOnoff { get; set; }

    public decimal? TransmissionTemp { get; set; }

    public decimal? AircircuitTemp1 { get; set; }

    public decimal? AircircuitTemp2 { get; set; }

    public string? PdsMode { get; set; }

    public string? PdsTransactionId { get; set; }

    public string? DynamicZoneAllowed { get; set; }

    public string? DynamicServingRange { get; set; }

    public string? CheZone { get; set; }

    public string? Block { get; set; }

    public string? Bay { get; set; }

    public string? Row { get; set; }

    public string? Tier { get; set; }

    public DateTime? PowerOnoffTime { get; set; }

    public string? TaskId { get; set; }

    public DateTime? TaskUpdateTime { get; set; }

    public DateTime? TaskPowEta { get; set; }

    public DateTime? LogOnoffTime { get; set; }

    public decimal? LadenStatus { get; set; }
}
