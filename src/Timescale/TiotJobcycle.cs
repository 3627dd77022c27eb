/*
 * Holds nullable fields where Utct and CreateTime are DateTime values but StartTime and EndTime
 * are strings, and JobTotal and JobDetail are disposable JsonDocument objects.
 */
using System;
using System.Text.Json;

namespace IoTServiceStore.Timescale;

public partial class TiotJobcycle
{
    public DateTime? Utct { get; set; }

    public string? ContNo { get; set; }

    public string? StartTime { get; set; }

    public string? EndTime { get; set; }

    public JsonDocument? JobTotal { get; set; }

    public JsonDocument? JobDetail { get; set; }

    public DateTime? CreateTime { get; set; }

    public string? RemakeYn { get; set; }
}
