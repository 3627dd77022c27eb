/*
 * Holds one timestamped record keyed by identity strings; every field except the nullable
 * BiPdDrvId is required, and the string ones start as null! to satisfy the nullable checker.
 */
using System;

namespace IoTServiceStore.StateStatus;

public partial class BiProductivity
{
    public string BiPdTmlId { get; set; } = null!;

    public string BiPdTmlGp { get; set; } = null!;

    public string BiPdTpCd { get; set; } = null!;

    public string BiPdEqNo { get; set; } = null!;

    public string BiPdJbMd { get; set; } = null!;

    public DateTime BiPdJbDate { get; set; }

    public string BiPdJbJbkey { get; set; } = null!;

    public string? BiPdDrvId { get; set; }

    public string BiPdScdMd { get; set; } = null!;

    public string BiPdUserId { get; set; } = null!;

    public DateTime BiPdCreDate { get; set; }
}
