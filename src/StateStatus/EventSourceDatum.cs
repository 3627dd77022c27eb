/*
 * Pairs an EventId with an optional JSON payload, an ExpiredSince time and audit fields.
 */
using System;
using System.Text.Json;

namespace IoTServiceStore.StateStatus;

public partial class EventSourceDatum
{
    public long EventId { get; set; }

    /// <summary>
    /// JsonDocument is IDisposable and uses pooled memory, so whoever owns the instance should
    /// dispose this document.
    /// </summary>
    public JsonDocument? SourceData { get; set; }

    public DateTime? ExpiredSince { get; set; }

    public string? CreateUser { get; set; }

    public DateTime CreateTime { get; set; }

    public string? UpdateUser { get; set; }

    public DateTime? UpdateTime { get; set; }
}
