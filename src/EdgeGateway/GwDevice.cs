/*
 * Describes one device with required DeviceName, TmlId and Imei strings, optional DeviceMdId and
 * FwId links, and navigations to its locations, its GwDeviceStat row and its group memberships.
 */
using System;
using System.Collections.Generic;

namespace IoTServiceStore.EdgeGateway;

public class GwDevice
{
    public long DeviceId { get; set; }

    public long? DeviceMdId { get; set; }

    public long? FwId { get; set; }

    public string DeviceName { get; set; } = null!;

    public string? Cred { get; set; }

    public string? DeviceDesc { get; set; }

    public string? DeviceStatusCd { get; set; }

    public DateTime? CreDt { get; set; }

    public string? CreUserId { get; set; }

    public bool DelYn { get; set; }

    public DateTime? UpdDt { get; set; }

    public string? UpdUserId { get; set; }

    public string TmlId { get; set; } = null!;

    public string? IpAddr { get; set; }

    public string? AliasName { get; set; }

    public string Imei { get; set; } = null!;

    public string? SimSsid { get; set; }

    public virtual ICollection<GwDeviceLocation> GwDeviceLocations { get; set; } = new List<GwDeviceLocation>();

    /// <summary>
    /// Single optional reference; GwDeviceStat.DeviceId and its required Device navigation point
    /// back to this device.
    /// </summary>
    public virtual GwDeviceStat? GwDeviceStat { get; set; }

    public virtual ICollection<GwGpDevice> GwGpDevices { get; set; } = new List<GwGpDevice>();

    /// <summary>
    /// DeviceMd and Fw are null when their matching id is null or when the navigation wasn't
    /// loaded.
    /// </summary>
    public virtual GwDeviceMd? DeviceMd { get; set; }

    public virtual GwFw? Fw { get; set; }
}
