/*
 * Holds one record with no behaviour: int identifiers and index, display strings, and an optional
 * int limit.
 */
using System;

namespace IoTServiceStore.StateStatus;

public partial class RowMapInf
{
    public int Id { get; set; }

    public string TmlId { get; set; } = null!;

    public string TmlGp { get; set; } = null!;

    /// <summary>
    /// BkId, BayId and RowIndex are ints, so they read 0 until set, and 0 cannot be told apart from
    /// an assigned zero.
    /// </summary>
    public int BkId { get; set; }

    public int BayId { get; set; }

    public int RowIndex { get; set; }

    /// <summary>
    /// A string, so it can differ from the numeric RowIndex, and this class does not tie the two
    /// together.
    /// </summary>
    public string RowDisplayIndex { get; set; } = null!;

    public string RowDisplayName { get; set; } = null!;

    /// <summary>
    /// Nullable int, so "not set" is null and stays distinct from a limit of 0.
    /// </summary>
    public int? ReeferLimit { get; set; }

    public string UserId { get; set; } = null!;

    public DateTime CreDate { get; set; }
}
