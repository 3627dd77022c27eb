/*
 * Holds one optional Val string for a given EqMdId, TpCd and FieldCd, linked back to its GwEqMd.
 */
namespace IoTServiceStore.EdgeGateway;

public class GwEqMdSpec
{
    public long EqMdId { get; set; }

    public string TpCd { get; set; } = null!;

    public string FieldCd { get; set; } = null!;

    public string? Val { get; set; }

    public virtual GwEqMd EqMd { get; set; } = null!;
}
