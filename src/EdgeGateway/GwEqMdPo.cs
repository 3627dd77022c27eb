/*
 * Pairs an EqMdId with a PosCd and lists the GwGpDevice rows whose EqMdId and PosCd refer to that
 * pair.
 */
using System.Collections.Generic;

namespace IoTServiceStore.EdgeGateway;

public class GwEqMdPo
{
    public long EqMdId { get; set; }

    public string PosCd { get; set; } = null!;

    public virtual GwEqMd EqMd { get; set; } = null!;

    public virtual ICollection<GwGpDevice> GwGpDevices { get; set; } = new List<GwGpDevice>();
}
