/*
 * Holds a person record with a long Id and five required strings initialised with null!: Gender,
 * Department, DisplayName, LocationName and PersonNumber. Contact fields, Category and Company are
 * optional.
 */
using System;

namespace IoTServiceStore.StateStatus;

public partial class ExtUser
{
    public long Id { get; set; }

    public string Gender { get; set; } = null!;

    public string Department { get; set; } = null!;

    public string DisplayName { get; set; } = null!;

    public string LocationName { get; set; } = null!;

    public string PersonNumber { get; set; } = null!;

    public string? PrimaryEmail { get; set; }

    public string? PrimaryPhone { get; set; }

    /// <summary>
    /// Nullable; this type only stores the date and does not act on it.
    /// </summary>
    public DateTime? ActualTerminationDate { get; set; }

    public DateTime CreateTime { get; set; }

    public DateTime? UpdateTime { get; set; }

    public string? Category { get; set; }

    public string? Company { get; set; }
}
