/*
 * Links one GwEventCode to one GwDeviceMd by their ids and records who created the link and when.
 */
using System;

namespace IoTServiceStore.EdgeGateway;

public class GwEventDeviceMd
{
    public long EventCodeId { get; set; }

    public long DeviceMdId { get; set; }

    public string? CreUserId { get; set; }

    public DateTime? CreDt { get; set; }

    public virtual GwDeviceMd DeviceMd { get; set; } = null!;

    public virtual GwEventCode EventCode { get; set; } = null!;
}
