/*
 * Holds the current state of one alarm, whose only non-nullable fields are the IsOn flag and
 * CreateTime; the value is kept as a string and the position as an optional Geometry.
 */
using System;
using NetTopologySuite.Geometries;

namespace IoTServiceStore.StateStatus;

public partial class EqAlarmStatus
{
    public string? TmlId { get; set; }

    public string? EqType { get; set; }

    public string? EqNo { get; set; }

    public string? AlarmCode { get; set; }

    public bool IsOn { get; set; }

    public string? Level { get; set; }

    public string? Value { get; set; }

    public Geometry? Location { get; set; }

    public DateTime? UpdateTime { get; set; }

    public DateTime CreateTime { get; set; }

    public string? Color { get; set; }

    public string? AlarmMetaCd { get; set; }
}
