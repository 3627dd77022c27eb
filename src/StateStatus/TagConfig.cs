/*
 * Partial data class with two string properties that hold null at runtime until assigned.
 */
namespace IoTServiceStore.StateStatus;

public partial class TagConfig
{
    public string TagTmlId { get; set; } = null!;

    public string TagTagId { get; set; } = null!;
}
