/*
 * Attaches a required JSON Roles document to the TinyUser whose Id equals TinyUserId, along with
 * DelYn and creation fields.
 */
using System;
using System.Text.Json;

namespace IoTServiceStore.EdgeGateway;

public class TinyUserRole
{
    public int Id { get; set; }

    public long TinyUserId { get; set; }

    public JsonDocument Roles { get; set; } = null!;

    public bool DelYn { get; set; }

    public DateTime CreateTime { get; set; }

    public string CreateUser { get; set; } = null!;
}
