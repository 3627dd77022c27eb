using System;

namespace IoTServiceStore.Timescale;

/// <summary>
/// 장비 시동 내역 테이블
/// </summary>
public partial class BiEqIgnition
{
    /// <summary>
    /// 장비 시동 일련번호
    /// </summary>
    public int BiEgEqIgnSeq { get; set; }

    /// <summary>
    /// 테넌트 ID
    /// </summary>
    public string BiEgTmlId { get; set; }

    /// <summary>
    /// 테넌트 그룹
    /// </summary>
    public string BiEgTmlGp { get; set; }

    /// <summary>
    /// 장비 번호
    /// </summary>
    public string BiEgEqNo { get; set; }

    /// <summary>
    /// 장비 유형
    /// </summary>
    public string BiEgEqType { get; set; }

    /// <summary>
    /// 시동 ON 시각
    /// </summary>
    public DateTime BiEgIgnOnTime { get; set; }

    /// <summary>
    /// 시동 OFF 시각
    /// </summary>
    public DateTime? BiEgIgnOffTime { get; set; }

    /// <summary>
    /// 시동 OFF 분류
    /// </summary>
    public string BiEgIgnOffSource { get; set; }
}
