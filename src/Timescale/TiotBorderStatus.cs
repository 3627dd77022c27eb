/*
 * Holds nullable fields whose JsonDocument detail implements IDisposable and uses pooled memory,
 * so its owner should dispose it.
 */
using System;
using System.Text.Json;

namespace IoTServiceStore.Timescale;

public partial class TiotBorderStatus
{
    public string? JobDate { get; set; }

    public string? JobType { get; set; }

    public JsonDocument? JobDetail { get; set; }

    public DateTime? CreateTime { get; set; }

    public DateTime? UpdateTime { get; set; }
}
