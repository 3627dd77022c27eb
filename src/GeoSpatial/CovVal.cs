/*
 * Entity with only a string id and an integer id, no geometry.
 */
namespace IoTServiceStore.GeoSpatial;

public class CovVal
{
    public string CovTmlId { get; set; } = null!;

    public int CovCovId { get; set; }
}
