/*
 * Holds one login record with no behaviour. The identifying strings use null!, and the login and
 * creation times are non-nullable while the logout time is nullable.
 */
using System;

namespace IoTServiceStore.StateStatus;

public partial class LogInDriver
{
    public string LogTmlId { get; set; } = null!;

    public string LogTmlGp { get; set; } = null!;

    public string LogInSeqno { get; set; } = null!;

    public string LogEqNo { get; set; } = null!;

    public string LogDrvId { get; set; } = null!;

    public string LogTpCd { get; set; } = null!;

    public string? LogLogMd { get; set; }

    public DateTime LogLogIndt { get; set; }

    /// <summary>
    /// Nullable while the login time is not, so a record can exist with no logout value; nothing
    /// here checks that logout follows login.
    /// </summary>
    public DateTime? LogLogOutdt { get; set; }

    public string LogUserId { get; set; } = null!;

    public string? LogShiftNo { get; set; }

    public string? LogFirstName { get; set; }

    public string? LogTel { get; set; }

    public DateTime LogCreDate { get; set; }
}
