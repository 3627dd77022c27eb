using System;

namespace IoTServiceStore.Timescale;

/// <summary>
/// 장비 지오펜스 히스토리 테이블
/// </summary>
public partial class BiEqGeoEvent
{
    /// <summary>
    /// 이벤트 일련번호
    /// </summary>
    public int BiGeEventSeq { get; set; }

    /// <summary>
    /// 테넌트 ID
    /// </summary>
    public string BiGeTmlId { get; set; }

    /// <summary>
    /// 테넌트 그룹
    /// </summary>
    public string BiGeTmlGp { get; set; }

    /// <summary>
    /// 장비 번호
    /// </summary>
    public string BiGeEqNo { get; set; }

    /// <summary>
    /// 장비 유형
    /// </summary>
    public string BiGeEqType { get; set; }

    /// <summary>
    /// 이벤트 구분 (지오펜스 유형)
    /// </summary>
    public string BiGeGeoType { get; set; }

    /// <summary>
    /// 이벤트 ID (지오펜스 ID)
    /// </summary>
    public int BiGeGeoId { get; set; }

    /// <summary>
    /// 이벤트명 (지오펜스 명)
    /// </summary>
    public string BiGeGeoName { get; set; }

    /// <summary>
    /// 들어옴 시각
    /// </summary>
    public DateTime? BiGeInTime { get; set; }

    /// <summary>
    /// 나감 시간
    /// </summary>
    public DateTime? BiGeOutTime { get; set; }

    /// <summary>
    /// 나감 이벤트 여부
    /// </summary>
    public bool? BiGeNoOutEvent { get; set; }
}
