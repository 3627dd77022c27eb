/*
 * Holds date, hour, group type and group number strings, an optional integer count and a
 * JsonDocument detail that its owner should dispose.
 */
using System;
using System.Text.Json;

namespace IoTServiceStore.Timescale;

public partial class TiotJobTimeInterval
{
    public string? JobIntervalDate { get; set; }

    public string? JobIntervalHour { get; set; }

    public string? JobGroupType { get; set; }

    public string? JobGroupNo { get; set; }

    public int? JobActionCnt { get; set; }

    public JsonDocument? JobTypeDetail { get; set; }

    public DateTime? CreateTime { get; set; }

    public DateTime? UpdateTime { get; set; }
}
