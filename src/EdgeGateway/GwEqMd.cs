/*
 * Describes one model identified by EqMdId, with a required EqMdName and TpCd, optional MfCd,
 * BuiltYear and description, audit fields, and its GwEqMdPo, GwEqMdSpec and GwGp rows.
 */
using System;
using System.Collections.Generic;

namespace IoTServiceStore.EdgeGateway;

public class GwEqMd
{
    public long EqMdId { get; set; }

    public string EqMdName { get; set; } = null!;

    public string TpCd { get; set; } = null!;

    public string? MfCd { get; set; }

    public decimal? BuiltYear { get; set; }

    public string? EqMdDesc { get; set; }

    public DateTime? CreDt { get; set; }

    public string? CreUserId { get; set; }

    public bool DelYn { get; set; }

    public DateTime? UpdDt { get; set; }

    public string? UpdUserId { get; set; }

    /// <summary>
    /// All three collections start as empty lists, and each of the linked types points back here
    /// through EqMdId (nullable on GwGp).
    /// </summary>
    public virtual ICollection<GwEqMdPo> GwEqMdPos { get; set; } = new List<GwEqMdPo>();

    public virtual ICollection<GwEqMdSpec> GwEqMdSpecs { get; set; } = new List<GwEqMdSpec>();

    public virtual ICollection<GwGp> GwGps { get; set; } = new List<GwGp>();
}
