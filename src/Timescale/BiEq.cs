namespace IoTServiceStore.Timescale;

/// <summary>
/// 장비 테이블
/// </summary>
public partial class BiEq
{
    /// <summary>
    /// 테넌트 ID
    /// </summary>
    public string BiEqTmlId { get; set; }

    /// <summary>
    /// 테넌트 그룹
    /// </summary>
    public string BiEqTmlGp { get; set; }

    /// <summary>
    /// 장비 번호
    /// </summary>
    public string BiEqEqNo { get; set; }

    /// <summary>
    /// 장비 유형
    /// </summary>
    public string BiEqEqType { get; set; }

    /// <summary>
    /// 삭제 여부
    /// </summary>
    public string BiEqRemoveFlag { get; set; }
}
