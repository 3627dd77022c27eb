/*
 * Holds a required Mode for one GpId, plus an optional AdminStartTime and TransactionId.
 */
using System;

namespace IoTServiceStore.EdgeGateway;

public class GwPdsAdminConfig
{
    public long GpId { get; set; }

    public DateTime? AdminStartTime { get; set; }

    public string? TransactionId { get; set; }

    public string Mode { get; set; } = null!;
}
