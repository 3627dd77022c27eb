/*
 * Holds five required identity strings at the top, one optional decimal and a long list of
 * optional strings, followed by a required user id and creation date; it has no logic.
 */
using System;

namespace IoTServiceStore.StateStatus;

public partial class CntCurrent
{
    public string CntCurTmlId { get; set; } = null!;

    public string CntCurCntrNo { get; set; } = null!;

    public string CntCurTmlGp { get; set; } = null!;

    public string CntCurCntrIso { get; set; } = null!;

    public string CntCurCntrTp { get; set; } = null!;

    public string? CntCurOpr { get; set; }

    /// <summary>
    /// The only decimal field; everything else, including the block, bay, row and tier fields, is a
    /// string, so ordering or arithmetic on them needs parsing.
    /// </summary>
    public decimal? CntCurCntrWgt { get; set; }

    public string? CntCurVslCd { get; set; }

    public string? CntCurCallSeq { get; set; }

    public string? CntCurVsl2nd { get; set; }

    public string? CntCurCls { get; set; }

    public string? CntCurCntrSpTp { get; set; }

    public string? CntCurCntrCgTp { get; set; }

    public string? CntCurImdgCode { get; set; }

    public string? CntCurUnno { get; set; }

    public string? CntCurCntrDmg { get; set; }

    public string? CntCurBlock { get; set; }

    public string? CntCurBay { get; set; }

    public string? CntCurRow { get; set; }

    /// <summary>
    /// Stored as text, so comparing tiers as strings orders "10" before "9".
    /// </summary>
    public string? CntCurTier { get; set; }

    public string? CntCurTempUnit { get; set; }

    /// <summary>
    /// Both values are strings paired with CntCurTempUnit; nothing here converts between units or
    /// checks that they parse as numbers.
    /// </summary>
    public string? CntCurSetTemp { get; set; }

    public string? CntCurCurTemp { get; set; }

    public string? CntCurPlugSts { get; set; }

    public string? CntCurPti { get; set; }

    public string? CntCurFe { get; set; }

    public string? CntCurPod { get; set; }

    public string? CntCurNpod { get; set; }

    public string? CntCurPol { get; set; }

    public string? CntCurFpod { get; set; }

    public string? CntCurCntrGrade { get; set; }

    public string CntCurUserId { get; set; } = null!;

    public DateTime CntCurCreDate { get; set; }

    public string? CntCurDisplayLoc { get; set; }

    public string? CntCurCntrDmgCondition { get; set; }

    public string? CntCurCntrHold { get; set; }

    public string? CntCurYardHazConflict { get; set; }

    public string? CntCurYardPlanConflict { get; set; }
}
