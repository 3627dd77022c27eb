using System;

namespace IoTServiceStore.Timescale;

/// <summary>
/// 장비 이동 내역 테이블
/// </summary>
public partial class BiEqTravel
{
    /// <summary>
    /// 장비 이동 일련번호
    /// </summary>
    public int BiEvTrvSeq { get; set; }

    /// <summary>
    /// 테넌트 ID
    /// </summary>
    public string BiEvTmlId { get; set; }

    /// <summary>
    /// 테넌트 그룹
    /// </summary>
    public string BiEvTmlGp { get; set; }

    /// <summary>
    /// 장비 번호
    /// </summary>
    public string BiEvEqNo { get; set; }

    /// <summary>
    /// 장비 유형
    /// </summary>
    public string BiEvEqType { get; set; }

    /// <summary>
    /// 이동 시작 시각
    /// </summary>
    public DateTime BiEvTrvStime { get; set; }

    /// <summary>
    /// 이동 종료 시각
    /// </summary>
    public DateTime BiEvTrvEtime { get; set; }

    /// <summary>
    /// 이동 거리
    /// </summary>
    public decimal? BiEvDist { get; set; }

    /// <summary>
    /// 연료 소비량
    /// </summary>
    public int? BiEvFuel { get; set; }
}
