/*
 * Holds five required strings plus optional decimal values, text fields and timestamps; it has no
 * logic, so nothing here checks how the three decimal values relate to each other.
 */
using System;

namespace IoTServiceStore.StateStatus;

public partial class AlmConf
{
    public string AlmConfTmlId { get; set; } = null!;

    public string AlmConfTmlGp { get; set; } = null!;

    public string AlmConfEqTpCd { get; set; } = null!;

    public string AlmConfAlmTp { get; set; } = null!;

    public string AlmConfDatTp { get; set; } = null!;

    /// <summary>
    /// Null here means no value was set, which stays distinct from a stored zero.
    /// </summary>
    public decimal? AlmConfInfVal { get; set; }

    public decimal? AlmConfWrnVal { get; set; }

    public decimal? AlmConfCrtVal { get; set; }

    public string? AlmConfLmtUt { get; set; }

    public string? AlmConfMsgDesc { get; set; }

    public string? AlmConfCondOpr { get; set; }

    public DateTime? AlmConfCreDt { get; set; }

    public DateTime? AlmConfUpdDt { get; set; }
}
