/*
 * Links a DeviceId string to ExtUserRegId. It carries a required Category, optional IsTemporary,
 * DueDate and DelYn values, and required create and update user and time fields.
 */
using System;

namespace IoTServiceStore.StateStatus;

public partial class ExtUserRegDevice
{
    public long Id { get; set; }

    public long ExtUserRegId { get; set; }

    public string Category { get; set; } = null!;

    public string DeviceId { get; set; } = null!;

    public bool? IsTemporary { get; set; }

    public DateTime? DueDate { get; set; }

    public bool? DelYn { get; set; }

    public string CreUserId { get; set; } = null!;

    public DateTime CreDt { get; set; }

    public string UpdUserId { get; set; } = null!;

    public DateTime UpdDt { get; set; }
}
