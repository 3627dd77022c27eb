/*
 * Holds one report tied to an event: its source, category, type and level, times from EventTime
 * through CloseTime, responder and action details, ProbablePerson and RootCause as JSON documents,
 * and device and group ids stored next to their names.
 */
using System;
using System.Text.Json;

namespace IoTServiceStore.EdgeGateway;

public class GwErir
{
    public long Id { get; set; }

    public string TmlId { get; set; } = null!;

    public long? EventId { get; set; }

    public string EventSource { get; set; } = null!;

    public string? EventCategory { get; set; }

    public string? EventType { get; set; }

    public string? EventLevel { get; set; }

    public DateTime? EventTime { get; set; }

    public DateTime? CloseTime { get; set; }

    public int? SiteLocationId { get; set; }

    /// <summary>
    /// ProbablePerson and RootCause are JsonDocument values whose shape nothing in this class
    /// enforces, and each holds pooled memory until it is disposed.
    /// </summary>
    public JsonDocument? ProbablePerson { get; set; }

    public string FrId { get; set; } = null!;

    public DateTime? ResponderTime { get; set; }

    public string ActionTaken { get; set; } = null!;

    public JsonDocument? RootCause { get; set; }

    public string? BriefDetail { get; set; }

    public string? CreUserId { get; set; }

    public DateTime? CreDt { get; set; }

    public string? UpdUserId { get; set; }

    public DateTime? UpdDt { get; set; }

    /// <summary>
    /// DelYn is bool? here, unlike the plain bool on GwDevice, so a deletion check must treat null
    /// as distinct from false.
    /// </summary>
    public bool? DelYn { get; set; }

    public DateTime? SubmitTime { get; set; }

    /// <summary>
    /// No navigation links DeviceId/DeviceName or GpId/GpName to their rows, so nothing in this
    /// class keeps each name in step with its id.
    /// </summary>
    public long? DeviceId { get; set; }

    public string? DeviceName { get; set; }

    public string DmtCd { get; set; } = null!;

    public long? GpId { get; set; }

    public string? GpName { get; set; }
}
