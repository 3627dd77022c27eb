/*
 * Associates equipment, identified by the required TmlId, EqType and EqNo, with an optional
 * GeofenceId, category, layer type, InTime and DeviceId.
 */
using System;

namespace IoTServiceStore.StateStatus;

public partial class GisGeofenceStatus
{
    public string TmlId { get; set; } = null!;

    public string EqType { get; set; } = null!;

    public string EqNo { get; set; } = null!;

    public string? GeofenceCategory { get; set; }

    public string? LayerType { get; set; }

    public long? GeofenceId { get; set; }

    public DateTime? InTime { get; set; }

    public string? DeviceId { get; set; }
}
