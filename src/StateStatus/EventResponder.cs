/*
 * Links an EventId to a ResponderId at position ResponderSeq, with a required AssignTime and audit
 * fields.
 */
using System;

namespace IoTServiceStore.StateStatus;

public partial class EventResponder
{
    public long EventId { get; set; }

    public int ResponderSeq { get; set; }

    public string ResponderId { get; set; } = null!;

    public DateTime AssignTime { get; set; }

    /// <summary>
    /// Nullable, unlike AssignTime, so a row can exist with no expiry stored.
    /// </summary>
    public DateTime? ExpireTime { get; set; }

    public string? CreateUser { get; set; }

    public DateTime CreateTime { get; set; }

    public string? UpdateUser { get; set; }

    public DateTime? UpdateTime { get; set; }
}
