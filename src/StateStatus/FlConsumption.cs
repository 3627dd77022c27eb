/*
 * Holds an optional text value, FlCstStCst, against four required strings (terminal id, group,
 * type code and equipment number), with optional driver and user ids and a required FlCstCreDate.
 */
using System;

namespace IoTServiceStore.StateStatus;

public partial class FlConsumption
{
    public string FlCstTmlId { get; set; } = null!;

    public string FlCstTmlGp { get; set; } = null!;

    public string FlCstTpCd { get; set; } = null!;

    public string FlCstEqNo { get; set; } = null!;

    public string? FlCstStCst { get; set; }

    public string? FlCstDrvId { get; set; }

    public string? FlCstUserId { get; set; }

    public DateTime FlCstCreDate { get; set; }
}
