/*
 * Holds integer identifiers, required text and optional display and length fields; the length
 * fields are strings, so any numeric use needs parsing by the caller.
 */
using System;

namespace IoTServiceStore.StateStatus;

public partial class BayMapInf
{
    public int Id { get; set; }

    public string TmlId { get; set; } = null!;

    public string TmlGp { get; set; } = null!;

    public int BkId { get; set; }

    public int BayIndex { get; set; }

    public string? BayDisplayIndex { get; set; }

    public string? BayDisplayName { get; set; }

    public string? BayAvailableLen { get; set; }

    public string? BayAllowCntrLen { get; set; }

    public string? YardBayType { get; set; }

    public string UserId { get; set; } = null!;

    public DateTime CreDate { get; set; }
}
