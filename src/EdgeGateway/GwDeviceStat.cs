/*
 * Captures a status snapshot for one device and shares its DeviceId with GwDevice. It holds many
 * nullable bool flags for interfaces, cameras and warnings, along with a firmware version string,
 * a NetTopologySuite position, speed and heading, and heart rate, body temperature and battery
 * values.
 */
using System;
using NetTopologySuite.Geometries;

namespace IoTServiceStore.EdgeGateway;

public class GwDeviceStat
{
    public long DeviceId { get; set; }

    /// <summary>
    /// Each flag is bool?, so it has three states (true, false and null); treat null on its own
    /// rather than as false.
    /// </summary>
    public bool? ConCd { get; set; }

    public bool? TurnCd { get; set; }

    public bool? GnssCd { get; set; }

    public bool? GpsIfCd { get; set; }

    public bool? GpsPosCd { get; set; }

    public bool? CanIfCd { get; set; }

    public bool? PlcIfCd { get; set; }

    public bool? SerialIfCd { get; set; }

    public bool? SerialPortConnCd { get; set; }

    public bool? ParsingCd { get; set; }

    public bool? FwCd { get; set; }

    public string? FwVer { get; set; }

    public bool? PlcDataCd { get; set; }

    public bool? TwistlockCd { get; set; }

    public bool? RtspIfCd { get; set; }

    public bool? GpuUsageCd { get; set; }

    public bool? DiskUsageCd { get; set; }

    public bool? VasIfCd { get; set; }

    public bool? TwistlockWarnCd { get; set; }

    public bool? TwistlockUnknownWarnCd { get; set; }

    public bool? DiskUsageWarnCd { get; set; }

    public DateTime? UpdDt { get; set; }

    public bool? VasGeneralCd { get; set; }

    public bool? VasConnCd { get; set; }

    public bool? Camera1ConnCd { get; set; }

    public bool? Camera2ConnCd { get; set; }

    public bool? Camera1RtspCd { get; set; }

    public bool? Camera2RtspCd { get; set; }

    public bool? Camera1QltyCd { get; set; }

    public bool? Camera2QltyCd { get; set; }

    public bool? ViewVisible { get; set; }

    /// <summary>
    /// CreDt is non-nullable while UpdDt is nullable, so a new instance holds default(DateTime),
    /// which is DateTime.MinValue, until CreDt is set.
    /// </summary>
    public DateTime CreDt { get; set; }

    /// <summary>
    /// GpsPos is typed as the base Geometry rather than Point, so readers should check its concrete
    /// type before taking coordinates from it.
    /// </summary>
    public Geometry? GpsPos { get; set; }

    public decimal? Speed { get; set; }

    /// <summary>
    /// HeadDegree is int?, so a heading keeps only whole degrees.
    /// </summary>
    public int? HeadDegree { get; set; }

    public int? LocationId { get; set; }

    public string? LocationName { get; set; }

    public short? BatteryLevel { get; set; }

    public int? HeartRate { get; set; }

    public decimal? BodyTemp { get; set; }

    public string? WearableType { get; set; }

    public string? DriverId { get; set; }

    /// <summary>
    /// Declared non-nullable but initialised with null!, so it stays null until loaded or assigned;
    /// this is the required side of the one-to-one link with GwDevice.GwDeviceStat.
    /// </summary>
    public virtual GwDevice Device { get; set; } = null!;
}
