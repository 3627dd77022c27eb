using System;
using System.Text.Json;

namespace IoTServiceStore.Timescale;

/// <summary>
/// 작업 히스토리 테이블
/// </summary>
public partial class BiJobHist
{
    /// <summary>
    /// 작업 히스토리 일련번호
    /// </summary>
    public int BiJhJobHistSeq { get; set; }

    /// <summary>
    /// 테넌트 ID
    /// </summary>
    public string BiJhTmlId { get; set; }

    /// <summary>
    /// 테넌트 그룹
    /// </summary>
    public string BiJhTmlGp { get; set; }

    /// <summary>
    /// 작업 ID
    /// </summary>
    public string BiJhJobId { get; set; }

    /// <summary>
    /// 작업 유형
    /// </summary>
    public string BiJhJobType { get; set; }

    /// <summary>
    /// 장비 번호
    /// </summary>
    public string BiJhEqNo { get; set; }

    /// <summary>
    /// 장비 유형
    /// </summary>
    public string BiJhEqType { get; set; }

    /// <summary>
    /// 미션 ID
    /// </summary>
    public string BiJhMissionId { get; set; }

    /// <summary>
    /// 컨테이너 번호
    /// </summary>
    public string BiJhCntrNo { get; set; }

    /// <summary>
    /// 컨테이너 속성
    /// </summary>
    public JsonDocument BiJhCntrAttr { get; set; }

    /// <summary>
    /// 장비 이동 ID
    /// </summary>
    public string BiJhEqTranId { get; set; }

    /// <summary>
    /// 최초 작업 배정 시각
    /// </summary>
    public DateTime? BiJhOrgJobFetchingTime { get; set; }

    /// <summary>
    /// 이전 작업의 배정 시각
    /// </summary>
    public DateTime? BiJhJobFetchingTime { get; set; }

    /// <summary>
    /// 작업 완료 시각
    /// </summary>
    public DateTime BiJhJobCmplTime { get; set; }

    /// <summary>
    /// 이전 작업의 완료 시각
    /// </summary>
    public DateTime? BiJhFromJobCmplTime { get; set; }

    /// <summary>
    /// 이전 위치
    /// </summary>
    public string BiJhFromLoc { get; set; }

    /// <summary>
    /// 이전 장비 번호
    /// </summary>
    public string BiJhFromEqNo { get; set; }

    /// <summary>
    /// 이후 위치
    /// </summary>
    public string BiJhToLoc { get; set; }

    /// <summary>
    /// 이후 장비 번호
    /// </summary>
    public string BiJhToEqNo { get; set; }

    /// <summary>
    /// 작업 사이클 요약
    /// </summary>
    public JsonDocument BiJhJobCycleStep { get; set; }

    /// <summary>
    /// 작업 구간의 장비 이동 이력
    /// </summary>
    public JsonDocument BiJhTrvWithEta { get; set; }

    /// <summary>
    /// 작업 구간에서 소비된 연료량
    /// </summary>
    public int? BiJhFuel { get; set; }

    /// <summary>
    /// 사용자 아이디
    /// </summary>
    public string BiJhUserId { get; set; }

    /// <summary>
    /// 교대 번호
    /// </summary>
    public string BiJhShiftNo { get; set; }
}
