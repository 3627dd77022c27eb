/*
 * Holds one record tying a device to a site location id, with an optional description and creation
 * and update audit fields.
 */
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

    public DateTime? UpdDt { get; set; }

    public string? UpdUserId { get; set; }

    /// <summary>
    /// Starts null despite its non-nullable type until something assigns it.
    /// </summary>
    public virtual GwDevice Device { get; set; } = null!;
}
