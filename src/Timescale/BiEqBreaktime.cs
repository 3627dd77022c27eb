using System;

namespace IoTServiceStore.Timescale;

/// <summary>
/// 장비 휴지 내역 테이블
/// </summary>
public partial class BiEqBreaktime
{
    /// <summary>
    /// 테넌트 ID
    /// </summary>
    public string BiEbTmlId { get; set; }

    /// <summary>
    /// 장비 휴지 일련번호
    /// </summary>
    public string BiEbEqBrkSeq { get; set; }

    /// <summary>
    /// 테넌트 그룹
    /// </summary>
    public string BiEbTmlGp { get; set; }

    /// <summary>
    /// 장비 번호
    /// </summary>
    public string BiEbEqNo { get; set; }

    /// <summary>
    /// 장비 유형
    /// </summary>
    public string BiEbEqType { get; set; }

    /// <summary>
    /// 휴지 시작일시
    /// </summary>
    public DateTime BiEbBrkStartTime { get; set; }

    /// <summary>
    /// 휴지 종료일시
    /// </summary>
    public DateTime? BiEbBrkEndTime { get; set; }

    /// <summary>
    /// 휴지 코드
    /// </summary>
    public string BiEbBrkCode { get; set; }
}
