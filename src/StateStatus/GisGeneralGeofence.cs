/*
 * Holds one named layer entry whose shape is an optional MultiPolygon. A single Polygon cannot be
 * assigned here directly and must be wrapped in a MultiPolygon first.
 */
using NetTopologySuite.Geometries;

namespace IoTServiceStore.StateStatus;

public partial class GisGeneralGeofence
{
    public int Id { get; set; }

    public string TmlId { get; set; } = null!;

    public string LayerType { get; set; } = null!;

    public MultiPolygon? Geom { get; set; }

    public string LocationName { get; set; } = null!;

    public string? LocationDesc { get; set; }

    public string? RefId { get; set; }
}
