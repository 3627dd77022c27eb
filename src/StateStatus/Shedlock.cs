/*
 * Holds one record of a name, two non-nullable times and a LockedBy string, with no behaviour.
 */
using System;

namespace IoTServiceStore.StateStatus;

public partial class Shedlock
{
    public string Name { get; set; } = null!;

    /// <summary>
    /// Both times are non-nullable, and nothing here checks that LockedAt precedes LockUntil.
    /// </summary>
    public DateTime LockUntil { get; set; }

    public DateTime LockedAt { get; set; }

    public string LockedBy { get; set; } = null!;
}
