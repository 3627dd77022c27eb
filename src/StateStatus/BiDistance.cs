/*
 * Holds identity strings with a NetTopologySuite Geometry position, a timestamp and user fields;
 * the Geometry is non-nullable yet starts as null!, so it must be assigned before use.
 */
using System;
using NetTopologySuite.Geometries;

namespace IoTServiceStore.StateStatus;

public partial class BiDistance
{
    public string BiDstTmlId { get; set; } = null!;

    public string BiDstTmlGp { get; set; } = null!;

    public string BiDstTpCd { get; set; } = null!;

    public string BiDstEqNo { get; set; } = null!;

    public string BiDstStMd { get; set; } = null!;

    public Geometry BiDstStPos { get; set; } = null!;

    public DateTime BiDstStDate { get; set; }

    public string? BiDstDrvId { get; set; }

    public string BiDstUserId { get; set; } = null!;

    public DateTime BiDstCreDate { get; set; }
}
