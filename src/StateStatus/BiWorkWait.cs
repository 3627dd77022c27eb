/*
 * Holds one timestamped record keyed by identity strings, with BiTimDrvId and BiTimJbEventid as
 * its only optional fields; it resembles BiTimSummary in prefix but the two classes share no code.
 */
using System;

namespace IoTServiceStore.StateStatus;

public partial class BiWorkWait
{
    public string BiTimTmlId { get; set; } = null!;

    public string BiTimTmlGp { get; set; } = null!;

    public string BiTimTpCd { get; set; } = null!;

    public string BiTimEqNo { get; set; } = null!;

    public string BiTimEqMd { get; set; } = null!;

    public string BiTimStMd { get; set; } = null!;

    public DateTime BiTimStDate { get; set; }

    public string? BiTimDrvId { get; set; }

    public string? BiTimJbEventid { get; set; }

    public string BiTimUserId { get; set; } = null!;

    public DateTime BiTimCreDate { get; set; }
}
