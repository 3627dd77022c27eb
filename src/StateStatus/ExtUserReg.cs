/*
 * Holds a registration tied to ExtUserId, with person, vehicle and DelYn fields and optional
 * binary FileBin. Unlike ExtUser, Category and PrimaryEmail are required here and Gender is
 * optional.
 */
using System;

namespace IoTServiceStore.StateStatus;

public partial class ExtUserReg
{
    public long Id { get; set; }

    public long ExtUserId { get; set; }

    public string Category { get; set; } = null!;

    public string? Gender { get; set; }

    public string Department { get; set; } = null!;

    public string DisplayName { get; set; } = null!;

    public string LocationName { get; set; } = null!;

    public string PersonNumber { get; set; } = null!;

    public string PrimaryEmail { get; set; } = null!;

    public string? PrimaryPhone { get; set; }

    public string? VehicleNumber { get; set; }

    public string? VehicleType { get; set; }

    public bool? DelYn { get; set; }

    /// <summary>
    /// The property keeps the array reference it was given, so later writes to that array are
    /// visible through it.
    /// </summary>
    public byte[]? FileBin { get; set; }

    public DateTime? ActualTerminationDate { get; set; }

    public DateTime CreateTime { get; set; }

    public DateTime? UpdateTime { get; set; }
}
