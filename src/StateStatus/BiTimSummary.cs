/*
 * Holds an interval between two DateTime values, repeated as separate year, month, day, hour and
 * time strings, with no logic of its own.
 */
using System;

namespace IoTServiceStore.StateStatus;

public partial class BiTimSummary
{
    public string BiTimsmTmlId { get; set; } = null!;

    public string BiTimsmTmlGp { get; set; } = null!;

    public string BiTimsmTpCd { get; set; } = null!;

    public string BiTimsmEqNo { get; set; } = null!;

    public string BiTimsmEqMd { get; set; } = null!;

    public DateTime BiTimsmStStdt { get; set; }

    public DateTime BiTimsmStEndt { get; set; }

    public string BiTimsmStYear { get; set; } = null!;

    public string BiTimsmStMonth { get; set; } = null!;

    public string BiTimsmStDay { get; set; } = null!;

    public string BiTimsmStHour { get; set; } = null!;

    /// <summary>
    /// A string, not a TimeSpan; nothing here computes it from the start and end DateTime values,
    /// so writers set it themselves.
    /// </summary>
    public string BiTimsmStTime { get; set; } = null!;

    public string? BiTimsmDrvId { get; set; }

    public string? BiTimsmJbEventid { get; set; }

    public string BiTimsmUserId { get; set; } = null!;

    public DateTime BiTimsmCreDate { get; set; }
}
