/*
 * Entity with only a string id and an integer id, no geometry.
 */
namespace IoTServiceStore.GeoSpatial;

public class CogGrp
{
    public string CogTmlId { get; set; } = null!;

    public int CogCogId { get; set; }
}
