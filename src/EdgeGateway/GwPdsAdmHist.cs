/*
 * Logs one request by EqNo and Mode, with RequesterId, TransactionId and RequestTime required and
 * StartTime, EndTime and Status left optional.
 */
using System;

namespace IoTServiceStore.EdgeGateway;

public class GwPdsAdmHist
{
    public int HistSeq { get; set; }

    public string EqNo { get; set; } = null!;

    public string Mode { get; set; } = null!;

    public string RequesterId { get; set; } = null!;

    public string TransactionId { get; set; } = null!;

    public DateTime RequestTime { get; set; }

    public DateTime? StartTime { get; set; }

    public DateTime? EndTime { get; set; }

    public string? Status { get; set; }
}
