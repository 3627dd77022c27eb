/*
 * Holds required identity strings followed by optional strings and two nullable timestamps; no
 * code here fills either timestamp or keeps the end after the start.
 */
using System;

namespace IoTServiceStore.StateStatus;

public partial class AlmStatus
{
    public string AlmStTmlId { get; set; } = null!;

    public string? AlmStTmlGp { get; set; }

    public string AlmStTpCd { get; set; } = null!;

    public string AlmStvEqNo { get; set; } = null!;

    public string AlmStAlmCode { get; set; } = null!;

    public string? AlmStEqSigname { get; set; }

    public string? AlmStEqDic { get; set; }

    public string? AlmStLvlInforv { get; set; }

    public string? AlmStLvlWarv { get; set; }

    public string? AlmStLvlCriv { get; set; }

    public DateTime? AlmStAlmSttime { get; set; }

    public DateTime? AlmStAlmEdtime { get; set; }

    public string? AlmStDrvId { get; set; }

    public string? AlmStUserId { get; set; }

    /// <summary>
    /// Non-nullable, so it reads as DateTime.MinValue when never assigned.
    /// </summary>
    public DateTime AlmStCreDate { get; set; }
}
