/*
 * Plain data record: a long sequence, a string, and two optional numbers.
 */
namespace IoTServiceStore.Timescale;

public partial class BiEqTravelJob
{
    public long BiTjTrvSeq { get; set; }

    public string BiTjEqTranId { get; set; }

    public decimal? BiTjDist { get; set; }

    public int? BiTjFuel { get; set; }
}
