/*
 * Defines one event code by its TmlId, EventSource, EventCategory and EventType, with an optional
 * DefaultUnit and audit fields, and links it to device models through GwEventDeviceMd rows.
 */
using System;
using System.Collections.Generic;

namespace IoTServiceStore.EdgeGateway;

public class GwEventCode
{
    public long Id { get; set; }

    public string TmlId { get; set; } = null!;

    public string EventSource { get; set; } = null!;

    public string EventCategory { get; set; } = null!;

    public string EventType { get; set; } = null!;

    public string? DefaultUnit { get; set; }

    public DateTime? CreDt { get; set; }

    public string? CreUserId { get; set; }

    public DateTime? UpdDt { get; set; }

    public string? UpdUserId { get; set; }

    public virtual ICollection<GwEventDeviceMd> GwEventDeviceMds { get; set; } = new List<GwEventDeviceMd>();
}
