using System;
using System.Text.Json;

namespace IoTServiceStore.Timescale;

/// <summary>
/// 장비 작업 이벤트 테이블
/// </summary>
public partial class BiEqJobEvent
{
    /// <summary>
    /// 장비 작업 이벤트 일련번호
    /// </summary>
    public int BiJeEqJobSeq { get; set; }

    /// <summary>
    /// 테넌트 ID
    /// </summary>
    public string BiJeTmlId { get; set; }

    /// <summary>
    /// 테넌트 그룹
    /// </summary>
    public string BiJeTmlGp { get; set; }

    /// <summary>
    /// 이벤트 발생 일시
    /// </summary>
    public DateTime BiJeEventTime { get; set; }

    /// <summary>
    /// 이벤트 유형
    /// </summary>
    public string BiJeEventType { get; set; }

    /// <summary>
    /// 장비 번호
    /// </summary>
    public string BiJeEqNo { get; set; }

    /// <summary>
    /// 장비 유형
    /// </summary>
    public string BiJeEqType { get; set; }

    /// <summary>
    /// 장비 이동 ID
    /// </summary>
    public string BiJeEqTranId { get; set; }

    /// <summary>
    /// 이벤트 발생 유형
    /// </summary>
    public string BiJeEventGenType { get; set; }

    /// <summary>
    /// 이벤트 내용
    /// </summary>
    public JsonDocument BiJeEventContents { get; set; }
}
