/*
 * Holds one alarm entry with start, end and maximum readings, each pairing a string value with a
 * time and an optional Geometry.
 */
using System;
using NetTopologySuite.Geometries;

namespace IoTServiceStore.StateStatus;

public partial class EqAlarmHist
{
    public int Id { get; set; }

    public string? TmlId { get; set; }

    public string? EqType { get; set; }

    public string? EqNo { get; set; }

    public string? AlarmCode { get; set; }

    public string? Level { get; set; }

    public string? StartValue { get; set; }

    public DateTime StartTime { get; set; }

    /// <summary>
    /// Nullable while StartTime is not, so an entry can exist before it has an end; nothing here
    /// checks that EndTime follows StartTime.
    /// </summary>
    public DateTime? EndTime { get; set; }

    public Geometry? StartLocation { get; set; }

    public Geometry? EndLocation { get; set; }

    public string? MaxAlarmValue { get; set; }

    public DateTime? MaxAlarmTime { get; set; }

    public Geometry? MaxAlarmLocation { get; set; }

    public int? MaxAlarmGeoid { get; set; }

    public DateTime CreateTime { get; set; }

    public string? AlarmMetaCd { get; set; }
}
