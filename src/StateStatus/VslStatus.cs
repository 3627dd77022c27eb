/*
 * Partial data class whose two string properties stay null until set, despite the null!
 * initialisers.
 */
namespace IoTServiceStore.StateStatus;

public partial class VslStatus
{
    public string VslTmlId { get; set; } = null!;

    public string VslVslCd { get; set; } = null!;
}
