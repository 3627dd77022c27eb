using System;

namespace IoTServiceStore.Timescale;

/// <summary>
/// 장비 로그인 내역 테이블
/// </summary>
public partial class BiEqLogin
{
    /// <summary>
    /// 테넌트 ID
    /// </summary>
    public string BiElTmlId { get; set; }

    /// <summary>
    /// 장비 로그인 일련번호
    /// </summary>
    public string BiElEqLogSeq { get; set; }

    /// <summary>
    /// 테넌트 그룹
    /// </summary>
    public string BiElTmlGp { get; set; }

    /// <summary>
    /// 장비 번호
    /// </summary>
    public string BiElEqNo { get; set; }

    /// <summary>
    /// 장비 유형
    /// </summary>
    public string BiElEqType { get; set; }

    /// <summary>
    /// 로그인 일시
    /// </summary>
    public DateTime BiElLogInTime { get; set; }

    /// <summary>
    /// 로그아웃 일시
    /// </summary>
    public DateTime? BiElLogOutTime { get; set; }

    /// <summary>
    /// 사용자 아이디
    /// </summary>
    public string BiElUserId { get; set; }

    /// <summary>
    /// 교대 번호
    /// </summary>
    public string BiElShiftNo { get; set; }

    /// <summary>
    /// 사용자 이름
    /// </summary>
    public string BiElFirstName { get; set; }

    /// <summary>
    /// 전화 번호
    /// </summary>
    public string BiElTel { get; set; }
}
