/*
 * Holds one lock record as plain settable properties; Lockgranted and Lockedby may be null.
 */
using System;

namespace IoTServiceStore.StateStatus;

public partial class Databasechangeloglock
{
    public int Id { get; set; }

    public bool Locked { get; set; }

    public DateTime? Lockgranted { get; set; }

    public string? Lockedby { get; set; }
}
