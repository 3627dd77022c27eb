/*
 * Holds policy settings per TmlId, including GeofenceAdjustment and InterestGeofence as
 * JsonDocument values. Both are disposable and should be disposed by the owner.
 */
using System.Text.Json;

namespace IoTServiceStore.StateStatus;

public partial class GisGeofencePolicy
{
    public int Id { get; set; }

    public string TmlId { get; set; } = null!;

    public string? Category { get; set; }

    public string GeofenceType { get; set; } = null!;

    public decimal? Capacity { get; set; }

    public string? DetectionMethod { get; set; }

    public JsonDocument? GeofenceAdjustment { get; set; }

    public JsonDocument? InterestGeofence { get; set; }

    public string? GeofenceGenMethod { get; set; }
}
