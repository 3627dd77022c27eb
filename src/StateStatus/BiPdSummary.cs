/*
 * Holds counts per identity strings and per year, month, day and hour strings, with no logic of
 * its own.
 */
using System;

namespace IoTServiceStore.StateStatus;

public partial class BiPdSummary
{
    public string BiPdsmTmlId { get; set; } = null!;

    public string BiPdsmTmlGp { get; set; } = null!;

    public string BiPdsmTpCd { get; set; } = null!;

    public string BiPdsmEqNo { get; set; } = null!;

    public string BiPdsmStYear { get; set; } = null!;

    public string BiPdsmStMonth { get; set; } = null!;

    public string BiPdsmStDay { get; set; } = null!;

    public string BiPdsmStHour { get; set; } = null!;

    /// <summary>
    /// Both counts are decimal rather than integer and non-nullable, so an unset record reads as
    /// zero, not as missing.
    /// </summary>
    public decimal BiPdsmJbDone { get; set; }

    public decimal BiPdsmJbCancel { get; set; }

    public string BiPdsmJbPd { get; set; } = null!;

    public string? BiPdDrvId { get; set; }

    public string BiPdUserId { get; set; } = null!;

    public DateTime BiPdCreDate { get; set; }
}
