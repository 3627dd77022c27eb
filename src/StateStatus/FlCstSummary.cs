/*
 * Holds an optional FlCstsmStCst text value for four required identifying strings. Its time bucket
 * is split into separate year, month, day and hour strings.
 */
using System;

namespace IoTServiceStore.StateStatus;

public partial class FlCstSummary
{
    public string FlCstsmTmlId { get; set; } = null!;

    public string FlCstsmTmlGp { get; set; } = null!;

    public string FlCstsmTpCd { get; set; } = null!;

    public string FlCstsmEqNo { get; set; } = null!;

    public string? FlCstsmStCst { get; set; }

    /// <summary>
    /// Because year through hour are strings, ordering them needs zero-padded values; otherwise "9"
    /// sorts after "10" as text.
    /// </summary>
    public string FlCstsmStYear { get; set; } = null!;

    public string FlCstsmStMonth { get; set; } = null!;

    public string FlCstsmStDay { get; set; } = null!;

    public string FlCstsmStHour { get; set; } = null!;

    public string? FlCstsmDrvId { get; set; }

    public string? FlCstsmUserId { get; set; }

    public DateTime FlCstsmCreDate { get; set; }
}
