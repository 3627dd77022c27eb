namespace IoTServiceStore.Timescale;

/// <summary>
/// OEE-TML 구간 레퍼런스 테이블
/// </summary>
public partial class BiOeeTmlValue
{
    /// <summary>
    /// OEE-TML 구간 일련번호
    /// </summary>
    public int BiOvValueSeq { get; set; }

    /// <summary>
    /// 테넌트 ID
    /// </summary>
    public string BiOvTmlId { get; set; }

    /// <summary>
    /// 테넌트 그룹
    /// </summary>
    public string BiOvTmlGp { get; set; }

    /// <summary>
    /// 장비 유형
    /// </summary>
    public string BiOvEqType { get; set; }

    /// <summary>
    /// 지표 구분 (착안손실 / 배정대기손실 / 지연손실 / 수행시간)
    /// </summary>
    public string BiOvValueType { get; set; }

    /// <summary>
    /// 지표 명
    /// </summary>
    public string BiOvValueDesc { get; set; }

    /// <summary>
    /// 지표 (몇 분 내외면 양호, 초과면 개선필요 판단 기준)
    /// </summary>
    public string BiOvValue { get; set; }
}
