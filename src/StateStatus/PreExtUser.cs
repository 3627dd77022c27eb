/*
 * Holds one record with no behaviour: two long numbers, a required Teid set through null!,
 * nullable descriptive strings, a bool flag, and non-nullable create and nullable update times.
 */
using System;

namespace IoTServiceStore.StateStatus;

public partial class PreExtUser
{
    /// <summary>
    /// Id and InfSeq are longs, so they read 0 rather than null until assigned.
    /// </summary>
    public long Id { get; set; }

    public string Teid { get; set; } = null!;

    public long InfSeq { get; set; }

    public string? Category { get; set; }

    public string? Gender { get; set; }

    public string? Department { get; set; }

    public string? DisplayName { get; set; }

    public string? LocationName { get; set; }

    public string? PersonNumber { get; set; }

    public string? PrimaryEmail { get; set; }

    public string? PrimaryPhone { get; set; }

    public DateTime? ActualTerminationDate { get; set; }

    /// <summary>
    /// A plain bool, so an unset value reads false.
    /// </summary>
    public bool JobCompletedYn { get; set; }

    public DateTime CreateTime { get; set; }

    /// <summary>
    /// Nullable, while CreateTime is not, so a record that was never updated can keep this null.
    /// </summary>
    public DateTime? UpdateTime { get; set; }

    public string? Company { get; set; }
}
