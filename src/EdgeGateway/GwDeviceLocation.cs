using System;

namespace IoTServiceStore.EdgeGateway;

public class GwDeviceLocation
{
    public int Id { get; set; }

    public long DeviceId { get; set; }

    public int SiteLocationId { get; set; }

    public string? Description { get; set; }

    public string CreUserId { get; set; } = null!;

    public DateTime CreDt { get; set; }

    public string? UpdDt { get; set; }

    public DateTime? UpdUserId { get; set; }

    public virtual GwDevice Device { get; set; } = null!;
}
