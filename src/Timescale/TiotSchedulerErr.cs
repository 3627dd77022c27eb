/*
 * Holds Topic and JobName with a timestamp, a disposable JsonDocument payload and an error message
 * string, all nullable.
 */
using System;
using System.Text.Json;

namespace IoTServiceStore.Timescale;

public partial class TiotSchedulerErr
{
    public string? Topic { get; set; }

    public string? JobName { get; set; }

    public DateTime? Utct { get; set; }

    public JsonDocument? Contents { get; set; }

    public string? ErrMsg { get; set; }

    public DateTime? CreateTime { get; set; }
}
