/*
 * Holds one record with no behaviour. Required strings use null!, the two decimals are nullable,
 * and the creation date is non-nullable.
 */
using System;

namespace IoTServiceStore.StateStatus;

public partial class PlInfo
{
    public string PlTmlId { get; set; } = null!;

    public string PlTmlGp { get; set; } = null!;

    public string PlName { get; set; } = null!;

    public string PlQcNo { get; set; } = null!;

    public string? PlItvNo { get; set; }

    /// <summary>
    /// PlItvMax and PlItvMin are independent nullable decimals, and nothing here relates one to the
    /// other.
    /// </summary>
    public decimal? PlItvMax { get; set; }

    public decimal? PlItvMin { get; set; }

    public string PlUserId { get; set; } = null!;

    public DateTime PlCreDate { get; set; }
}
