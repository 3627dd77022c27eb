using System;
using System.Text.Json;

namespace IoTServiceStore.Timescale;

/// <summary>
/// 장비 이동 테이블
/// </summary>
public partial class BiEqTran
{
    /// <summary>
    /// 테넌트 ID
    /// </summary>
    public string BiEtTmlId { get; set; }

    /// <summary>
    /// 테넌트 그룹
    /// </summary>
    public string BiEtTmlGp { get; set; }

    /// <summary>
    /// 장비 작업 이동 ID
    /// </summary>
    public string BiEtEqTranId { get; set; }

    /// <summary>
    /// 장비 번호
    /// </summary>
    public string BiEtEqNo { get; set; }

    /// <summary>
    /// 장비 유형
    /// </summary>
    public string BiEtEqType { get; set; }

    /// <summary>
    /// 최초 작업 배정 시각
    /// </summary>
    public DateTime? BiEtFirstJobFetchingTime { get; set; }

    /// <summary>
    /// 최종 작업 완료 시각
    /// </summary>
    public DateTime? BiEtLastJobCmplTime { get; set; }

    /// <summary>
    /// 총 이동거리
    /// </summary>
    public int? BiEtTrvDist { get; set; }

    /// <summary>
    /// 총 연료소비량
    /// </summary>
    public int? BiEtFuel { get; set; }

    /// <summary>
    /// 이벤트 요약
    /// </summary>
    public JsonDocument BiEtEventStep { get; set; }
}
