/*
 * Holds a required ServiceStatus and optional device counts for the GwExtService whose Id equals
 * ExtServiceId.
 */
namespace IoTServiceStore.EdgeGateway;

public class GwExtServiceStatus
{
    public int ExtServiceId { get; set; }

    public string ServiceStatus { get; set; } = null!;

    public int? DeviceTotalCount { get; set; }

    public int? DeviceOnCount { get; set; }
}
