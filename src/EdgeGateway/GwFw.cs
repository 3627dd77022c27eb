/*
 * Describes one GwFw entry with a required FwName and FwVersion, an optional FileSize, FwCrc,
 * DeviceMdId and TmlId, and the devices that reference it.
 */
using System;
using System.Collections.Generic;

namespace IoTServiceStore.EdgeGateway;

public class GwFw
{
    public long FwId { get; set; }

    public string FwName { get; set; } = null!;

    public string FwVersion { get; set; } = null!;

    public long? FileSize { get; set; }

    public long? FwCrc { get; set; }

    public string? FwDesc { get; set; }

    public DateTime? CreDt { get; set; }

    public string? CreUserId { get; set; }

    public bool DelYn { get; set; }

    public DateTime? UpdDt { get; set; }

    public string? UpdUserId { get; set; }

    public long? DeviceMdId { get; set; }

    public string? TmlId { get; set; }

    /// <summary>
    /// GwDevices lists the devices whose FwId points to this entry, while DeviceMd is the optional
    /// model it belongs to, null when DeviceMdId is null.
    /// </summary>
    public virtual ICollection<GwDevice> GwDevices { get; set; } = new List<GwDevice>();

    public virtual GwDeviceMd? DeviceMd { get; set; }
}
