/*
 * Holds one account with a required TmlId, Account, Password and CreateUser, an optional Token and
 * Description, a DelYn flag and a CreateTime.
 */
using System;

namespace IoTServiceStore.EdgeGateway;

public class TinyUser
{
    public long Id { get; set; }

    public string TmlId { get; set; } = null!;

    public string Account { get; set; } = null!;

    public string Password { get; set; } = null!;

    public string? Token { get; set; }

    public string? Description { get; set; }

    public bool DelYn { get; set; }

    public DateTime CreateTime { get; set; }

    public string CreateUser { get; set; } = null!;
}
