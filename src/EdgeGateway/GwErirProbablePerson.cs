/*
 * Records one candidate person for a report through ErirId, with a Seq number, the group and model
 * names, an optional device, an IsActual flag, an involvement type, a DebitNote and create/update
 * fields.
 */
using System;

namespace IoTServiceStore.EdgeGateway;

public class GwErirProbablePerson
{
    public long Id { get; set; }

    public long ErirId { get; set; }

    public long GpId { get; set; }

    public string EqMdName { get; set; } = null!;

    public string GpName { get; set; } = null!;

    public string? Name { get; set; }

    public int Seq { get; set; }

    public long? DeviceId { get; set; }

    public string? DeviceName { get; set; }

    /// <summary>
    /// IsActual is a plain bool, so a new row starts as false until it is set.
    /// </summary>
    public bool IsActual { get; set; }

    public string? InvolvementType { get; set; }

    public string? DebitNote { get; set; }

    public string CreateUser { get; set; } = null!;

    public DateTime CreateTime { get; set; }

    public string? UpdateUser { get; set; }

    public DateTime? UpdateTime { get; set; }
}
