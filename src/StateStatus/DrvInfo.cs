/*
 * Holds DrvTmlId, DrvTmlGp, DrvDrvId and DrvDrvSts as required strings with the others optional;
 * DrvCreDate reads as DateTime.MinValue if never set.
 */
using System;

namespace IoTServiceStore.StateStatus;

public partial class DrvInfo
{
    public string DrvTmlId { get; set; } = null!;

    public string DrvTmlGp { get; set; } = null!;

    public string DrvDrvId { get; set; } = null!;

    public string? DrvDrvName { get; set; }

    public string? DrvDrvGrp { get; set; }

    public string? DrvDrvReg { get; set; }

    public string? DrvDrvMob { get; set; }

    public string DrvDrvSts { get; set; } = null!;

    public string? DrvUserId { get; set; }

    public DateTime DrvCreDate { get; set; }
}
