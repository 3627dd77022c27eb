/*
 * Holds one configuration record as plain settable properties with no behaviour of its own: a long
 * id, two required strings, optional display texts, four pairs of optional decimal bounds, boolean
 * flags and audit fields. The required strings start as null behind the null-forgiving operator,
 * so whoever builds an instance must set them before use.
 */
using System;

namespace IoTServiceStore.EdgeGateway;

public class BiMurdersConf
{
    public long MudConfId { get; set; }

    public string MudConfTmlId { get; set; } = null!;

    public string MudConfUiNo { get; set; } = null!;

    public string? MudConfDesc { get; set; }

    public string? MudConfTitle { get; set; }

    public string? MudConfSubtitle1 { get; set; }

    public string? MudConfSubtitle2 { get; set; }

    public bool MudConfMurdersTopYn { get; set; }

    /// <summary>
    /// Each bound is a nullable decimal, so a missing bound stays null and is not read as zero.
    /// </summary>
    public decimal? MudConfMurdersMin { get; set; }

    public decimal? MudConfMurdersMax { get; set; }

    public decimal? MudConfLowMin { get; set; }

    public decimal? MudConfLowMax { get; set; }

    public decimal? MudConfMiddleMin { get; set; }

    public decimal? MudConfMiddleMax { get; set; }

    public decimal? MudConfHighMin { get; set; }

    public decimal? MudConfHighMax { get; set; }

    /// <summary>
    /// Only the Murders, High and Low pairs have these boolean null flags; the Middle pair has
    /// none.
    /// </summary>
    public bool MudConfNullMurdersMin { get; set; }

    public bool MudConfNullMurdersMax { get; set; }

    public bool MudConfNullHighMin { get; set; }

    public bool MudConfNullHighMax { get; set; }

    public string? MudConfValueUnit { get; set; }

    public DateTime? CreDt { get; set; }

    public string? CreUserId { get; set; }

    public bool DelYn { get; set; }

    public DateTime? UpdDt { get; set; }

    public string? UpdUserId { get; set; }

    public bool MudConfNullLowMin { get; set; }

    public bool MudConfNullLowMax { get; set; }
}
