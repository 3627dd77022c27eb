/*
 * Holds an integer Id, required text fields, optional decimal counts and many optional string
 * settings; it carries no logic.
 */
using System;

namespace IoTServiceStore.StateStatus;

public partial class BkMapInf
{
    public int Id { get; set; }

    public string TmlId { get; set; } = null!;

    public string TmlGp { get; set; } = null!;

    public string BkName { get; set; } = null!;

    /// <summary>
    /// Decimal? rather than int, so fractional values are representable and null means unset.
    /// </summary>
    public decimal? RowCnt { get; set; }

    public decimal? WrkTier { get; set; }

    public decimal? MaxTier { get; set; }

    public string? VtTag { get; set; }

    public string? IfMode { get; set; }

    public string? CheBlockType { get; set; }

    public string? SmCellDeviceAccess { get; set; }

    public string? SmCellAccessLaneDir { get; set; }

    public string? SmCellTrafficType { get; set; }

    public string? GtCellDeviceAccess { get; set; }

    public string? GtCellAccessLaneDir { get; set; }

    public string? GtCellTrafficType { get; set; }

    public string? AplChk { get; set; }

    public string UserId { get; set; } = null!;

    public DateTime CreDate { get; set; }

    /// <summary>
    /// Nothing here ties these three counts together; each is set independently and may be null.
    /// </summary>
    public decimal? TotSlotCnt { get; set; }

    public decimal? OccSlotCnt { get; set; }

    public decimal? AblSlotCnt { get; set; }
}
