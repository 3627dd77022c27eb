using System;
using System.Text.Json;

namespace IoTServiceStore.Timescale;

/// <summary>
/// 작업 진행 모니터링 테이블
/// </summary>
public partial class BiJobMon
{
  /// <summary>
  /// 테넌트 ID
  /// </summary>
  public string BiJmTmlId { get; set; }

  /// <summary>
  /// 테넌트 그룹
  /// </summary>
  public string BiJmTmlGp { get; set; }

  /// <summary>
  /// 작업 ID
  /// </summary>
  public string BiJmJobId { get; set; }

  /// <summary>
  /// 작업 유형
  /// </summary>
  public string BiJmJobType { get; set; }

  /// <summary>
  /// 장비 번호
  /// </summary>
  public string BiJmEqNo { get; set; }

  /// <summary>
  /// 장비 유형
  /// </summary>
  public string BiJmEqType { get; set; }

  /// <summary>
  /// 미션 ID
  /// </summary>
  public string BiJmMissionId { get; set; }

  /// <summary>
  /// 컨테이너 번호
  /// </summary>
  public string BiJmCntrNo { get; set; }

  /// <summary>
  /// 컨테이너 속성
  /// </summary>
  public JsonDocument BiJmCntrAttr { get; set; }

  /// <summary>
  /// 장비 이동 ID
  /// </summary>
  public string BiJmEqTranId { get; set; }

  /// <summary>
  /// 작업 배정 시각
  /// </summary>
  public DateTime BiJmJobFetchingTime { get; set; }

  /// <summary>
  /// 작업 완료 시각
  /// </summary>
  public DateTime? BiJmJobCmplTime { get; set; }

  /// <summary>
  /// 이전 완료시간
  /// </summary>
  public DateTime? BiJmFromJobCmplTime { get; set; }

  /// <summary>
  /// 이전 위치
  /// </summary>
  public string BiJmFromLoc { get; set; }

  /// <summary>
  /// 이전 장비 번호
  /// </summary>
  public string BiJmFromEqNo { get; set; }

  /// <summary>
  /// 이후 위치
  /// </summary>
  public string BiJmToLoc { get; set; }

  /// <summary>
  /// 이후 장비 번호
  /// </summary>
  public string BiJmToEqNo { get; set; }

  /// <summary>
  /// 최종 작업 단계
  /// </summary>
  public string BiJmLastJobStep { get; set; }

  /// <summary>
  /// 최종 작업 단계 업데이트 일시
  /// </summary>
  public DateTime? BiJmLastJobStepTime { get; set; }
}
