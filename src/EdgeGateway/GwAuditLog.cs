/*
 * Holds one audit entry: AuditSeq, a non-null CreDt, and five required strings from EntityTp to
 * AddActCtx that stay null until assigned.
 */
using System;

namespace IoTServiceStore.EdgeGateway;

public class GwAuditLog
{
    public long AuditSeq { get; set; }

    public DateTime CreDt { get; set; }

    public string EntityTp { get; set; } = null!;

    public string EntityName { get; set; } = null!;

    public string UserId { get; set; } = null!;

    public string ActTp { get; set; } = null!;

    public string AddActCtx { get; set; } = null!;
}
