/*
 * Holds two identifying strings paired with an integer count.
 */
namespace IoTServiceStore.StateStatus;

public partial class BkCngStatus
{
    public string BkCngTmlId { get; set; } = null!;

    public string BkCngBkId { get; set; } = null!;

    public int BkCngCnt { get; set; }
}
