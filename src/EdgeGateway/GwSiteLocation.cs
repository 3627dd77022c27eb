/*
 * Describes one site location placed in a hierarchy by ParentId and LocationLevel, with a required
 * LocationName and TmlId, an optional GisLocationId, and audit fields.
 */
using System;

namespace IoTServiceStore.EdgeGateway;

public class GwSiteLocation
{
    public int Id { get; set; }

    public long ParentId { get; set; }

    public int LocationLevel { get; set; }

    public string LocationName { get; set; } = null!;

    public int? GisLocationId { get; set; }

    public string TmlId { get; set; } = null!;

    public DateTime CreDt { get; set; }

    public string? CreUserId { get; set; }

    public bool DelYn { get; set; }

    public DateTime? UpdDt { get; set; }

    public string? UpdUserId { get; set; }
}
