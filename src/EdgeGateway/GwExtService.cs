/*
 * Describes one service by its TmlId, ServiceType and ServiceName, with an optional ProcType,
 * address, port, admin URL, description and audit fields.
 */
using System;

namespace IoTServiceStore.EdgeGateway;

public class GwExtService
{
    public int Id { get; set; }

    public string TmlId { get; set; } = null!;

    public string ServiceType { get; set; } = null!;

    public string ServiceName { get; set; } = null!;

    public string? ProcType { get; set; }

    public string? IpAddr { get; set; }

    /// <summary>
    /// Port is a string, not a number, so callers must parse it before using it as a port.
    /// </summary>
    public string? Port { get; set; }

    public string? AdminUrl { get; set; }

    public string? Description { get; set; }

    public string? CreateUser { get; set; }

    public DateTime CreateTime { get; set; }

    public string? UpdateUser { get; set; }

    public DateTime? UpdateTime { get; set; }

    public bool DelYn { get; set; }
}
