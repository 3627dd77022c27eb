/*
 * Models a code table that can nest, where each row names its parent through ParentCd and
 * navigation properties link the row to that parent and to its children.
 */
using System;
using System.Collections.Generic;

namespace IoTServiceStore.EdgeGateway;

public class GwCommon
{
    public string Cd { get; set; } = null!;

    public string? ParentCd { get; set; }

    public string CdVal { get; set; } = null!;

    public string? CdDesc { get; set; }

    public int? CdSeq { get; set; }

    public DateTime? CreDt { get; set; }

    public string? CreUserId { get; set; }

    public bool DelYn { get; set; }

    public DateTime? UpdDt { get; set; }

    public string? UpdUserId { get; set; }

    public string? GroupCd { get; set; }

    /// <summary>
    /// Starts as an empty List rather than null, so children can be added to a new instance before
    /// it is loaded or attached.
    /// </summary>
    public virtual ICollection<GwCommon> InverseParentCdNavigation { get; set; } = new List<GwCommon>();

    public virtual GwCommon? ParentCdNavigation { get; set; }
}
