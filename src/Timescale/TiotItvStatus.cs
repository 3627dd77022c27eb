/*
 * Holds only nullable fields, including a JsonDocument detail that keeps pooled memory until
 * disposed, so replacing it should dispose the old instance.
 */
using System;
using System.Text.Json;

namespace IoTServiceStore.Timescale;

public partial class TiotItvStatus
{
    public string? JobDate { get; set; }

    public string? JobType { get; set; }

    public string? JobItvNo { get; set; }

    public string? JobEvent { get; set; }

    public JsonDocument? JobDetail { get; set; }

    public DateTime? CreateTime { get; set; }

    public DateTime? UpdateTime { get; set; }
}
