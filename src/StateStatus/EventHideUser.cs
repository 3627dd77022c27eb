/*
 * Pairs an EventId with a UserId and a HideTime, plus audit fields. CreateUser is required, while
 * UpdateUser and UpdateTime are nullable.
 */
using System;

namespace IoTServiceStore.StateStatus;

public partial class EventHideUser
{
    public long EventId { get; set; }

    public string UserId { get; set; } = null!;

    public DateTime HideTime { get; set; }

    public string CreateUser { get; set; } = null!;

    public DateTime CreateTime { get; set; }

    public string? UpdateUser { get; set; }

    public DateTime? UpdateTime { get; set; }
}
