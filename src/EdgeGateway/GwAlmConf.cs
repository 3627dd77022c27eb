/*
 * Holds one configuration row with four parallel tiers, each made of a nullable decimal
 * AlmConfLvlNVal, a colour string and a bool enable flag, plus an AlmConfCondOpr string, a
 * priority and audit fields.
 */
using System;
using System.Text.Json;

namespace IoTServiceStore.EdgeGateway;

public class GwAlmConf
{
    public long AlmConfId { get; set; }

    public string? AlmConfTmlId { get; set; }

    public string? AlmConfTmlGp { get; set; }

    public string? AlmConfEqTpCd { get; set; }

    public string? AlmConfAlmTp { get; set; }

    public string? AlmConfDatTp { get; set; }

    /// <summary>
    /// The tier values are decimal? while the enable flags are plain bool, so a tier can be enabled
    /// with no value set, and readers must handle that null.
    /// </summary>
    public decimal? AlmConfLvl1Val { get; set; }

    public decimal? AlmConfLvl2Val { get; set; }

    public decimal? AlmConfLvl3Val { get; set; }

    public string? AlmConfLmtUt { get; set; }

    public string? AlmConfMsgDesc { get; set; }

    public string? AlmConfCondOpr { get; set; }

    public DateTime? CreDt { get; set; }

    public string? CreUserId { get; set; }

    /// <summary>
    /// DelYn is a non-nullable bool, so a new instance starts as false.
    /// </summary>
    public bool DelYn { get; set; }

    public DateTime? UpdDt { get; set; }

    public string? UpdUserId { get; set; }

    public string? AlmConfLvl1Color { get; set; }

    public string? AlmConfLvl2Color { get; set; }

    public string? AlmConfLvl3Color { get; set; }

    public int AlmConfPriority { get; set; }

    public bool AlmConfLvl1Enable { get; set; }

    public bool AlmConfLvl2Enable { get; set; }

    public bool AlmConfLvl3Enable { get; set; }

    public decimal? AlmConfLvl4Val { get; set; }

    public string? AlmConfLvl4Color { get; set; }

    public bool AlmConfLvl4Enable { get; set; }

    /// <summary>
    /// JsonDocument implements IDisposable and rents pooled memory, so an instance built in code
    /// should be disposed once it is no longer needed.
    /// </summary>
    public JsonDocument? ObjectLocation { get; set; }
}
