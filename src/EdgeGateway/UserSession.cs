/*
 * Keeps one session: an Account, an AccessToken, a creation time, an ExpireTime, and an optional
 * PhoneNumber.
 */
using System;

namespace IoTServiceStore.EdgeGateway;

public class UserSession
{
    public string Account { get; set; } = null!;

    public string AccessToken { get; set; } = null!;

    public DateTime ExpireTime { get; set; }

    public DateTime CreateTime { get; set; }

    public string? PhoneNumber { get; set; }
}
