/*
 * Holds optional binary content for a GwFw, linked through FwId and Fw.
 */
namespace IoTServiceStore.EdgeGateway;

public class GwFwFile
{
    public long? FwId { get; set; }

    public byte[]? FileBin { get; set; }

    public virtual GwFw? Fw { get; set; }
}
