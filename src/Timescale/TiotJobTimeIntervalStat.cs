/*
 * Holds the same shape as TiotJobTimeInterval but with year, month and day strings in place of
 * date and hour; it has no logic and the two classes share no code.
 */
using System;
using System.Text.Json;

namespace IoTServiceStore.Timescale;

public partial class TiotJobTimeIntervalStat
{
    public string? JobIntervalYear { get; set; }

    public string? JobIntervalMonth { get; set; }

    public string? JobIntervalDay { get; set; }

    public string? JobGroupType { get; set; }

    public string? JobGroupNo { get; set; }

    public int? JobActionCnt { get; set; }

    public JsonDocument? JobTypeDetail { get; set; }

    public DateTime? CreateTime { get; set; }

    public DateTime? UpdateTime { get; set; }
}
