/*
 * Holds one sequenced entry whose BkCngSeq is a 64-bit long and whose Geometry position is
 * optional, unlike the required strings.
 */
using System;
using NetTopologySuite.Geometries;

namespace IoTServiceStore.StateStatus;

public partial class BkCngHistory
{
    public long BkCngSeq { get; set; }

    public string BkCngTmlId { get; set; } = null!;

    public string BkCngBkId { get; set; } = null!;

    public string BkCngTp { get; set; } = null!;

    public string BkCngEqId { get; set; } = null!;

    public Geometry? BkCngEqPos { get; set; }

    public DateTime UpdateDate { get; set; }
}
