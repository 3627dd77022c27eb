/*
 * Holds three required strings, nullable code, description, colour and status strings, and a
 * required creation date; the colour fields are plain strings, so no format is checked here.
 */
using System;

namespace IoTServiceStore.StateStatus;

public partial class CodeMaster
{
    public string CdTmlId { get; set; } = null!;

    public string CdTmlGp { get; set; } = null!;

    public string CdCodeType { get; set; } = null!;

    public string? CdCode { get; set; }

    public string? CdCodeName { get; set; }

    public string? CdDesc { get; set; }

    public string? CdForeColor { get; set; }

    public string? CdBackColor { get; set; }

    public string? CdStatus { get; set; }

    public string? CdTiotCode { get; set; }

    public string? CdUserId { get; set; }

    public DateTime CdCreDate { get; set; }
}
