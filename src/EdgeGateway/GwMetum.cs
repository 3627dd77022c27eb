/*
 * Holds one string key-value pair attached to a record identified by an entity type string and a
 * main id, with creation and update audit fields.
 */
using System;

namespace IoTServiceStore.EdgeGateway;

public class GwMetum
{
    public long Id { get; set; }

    public string EntityType { get; set; } = null!;

    public long MainId { get; set; }

    public string Key { get; set; } = null!;

    public string Value { get; set; } = null!;

    public bool DelYn { get; set; }

    public string CreUserId { get; set; } = null!;

    public DateTime CreDt { get; set; }

    public DateTime? UpdDt { get; set; }

    public string? UpdUserId { get; set; }
}
