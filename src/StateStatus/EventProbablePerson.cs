/*
 * Holds one candidate linked to an EventId. It carries an integer Seq, an optional device id and
 * name, an optional Geometry coordinate, and a distance.
 */
using NetTopologySuite.Geometries;
using System;

namespace IoTServiceStore.StateStatus;

public partial class EventProbablePerson
{
    public long EventId { get; set; }

    public long GpId { get; set; }

    public string? GpName { get; set; }

    public string Name { get; set; } = null!;

    public int Seq { get; set; }

    public long? DeviceId { get; set; }

    public string? DeviceName { get; set; }

    public Geometry? Coordinate { get; set; }

    /// <summary>
    /// A float? rather than decimal or double, so values keep only about seven significant digits.
    /// </summary>
    public float? DistanceMeter { get; set; }

    public DateTime? DetectionTime { get; set; }

    public string? Source { get; set; }

    public string? CreateUser { get; set; }

    public DateTime CreateTime { get; set; }

    public string? UpdateUser { get; set; }

    public DateTime? UpdateTime { get; set; }
}
