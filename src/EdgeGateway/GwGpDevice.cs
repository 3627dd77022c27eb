/*
 * Joins one GwGp to one GwDevice and can place the device at a GwEqMdPo slot through EqMdId and
 * PosCd, with IsPrimary and IsPermanent flags.
 */
using System;

namespace IoTServiceStore.EdgeGateway;

public class GwGpDevice
{
    public long GpId { get; set; }

    public long DeviceId { get; set; }

    public string? PosCd { get; set; }

    public long? EqMdId { get; set; }

    public string? CreUserId { get; set; }

    public DateTime? CreDt { get; set; }

    /// <summary>
    /// IsPrimary is bool? but IsPermanent is plain bool, so only IsPermanent starts as false.
    /// </summary>
    public bool? IsPrimary { get; set; }

    public bool IsPermanent { get; set; }

    public virtual GwDevice Device { get; set; } = null!;

    public virtual GwGp Gp { get; set; } = null!;

    public virtual GwEqMdPo? GwEqMdPo { get; set; }
}
