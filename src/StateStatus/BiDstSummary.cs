/*
 * Holds a span between two Geometry positions and two DateTime values, with year, month, day and
 * hour also kept as separate strings and no logic of its own.
 */
using System;
using NetTopologySuite.Geometries;

namespace IoTServiceStore.StateStatus;

public partial class BiDstSummary
{
    public string BiDstsmTmlId { get; set; } = null!;

    public string BiDstsmTmlGp { get; set; } = null!;

    public string BiDstsmTpCd { get; set; } = null!;

    public string BiDstsmEqNo { get; set; } = null!;

    public Geometry BiDstsmStStpos { get; set; } = null!;

    public Geometry BiDstsmStEdpos { get; set; } = null!;

    public DateTime BiDstsmStStdate { get; set; }

    public DateTime BiDstsmStEddate { get; set; }

    /// <summary>
    /// These strings are independent of the DateTime fields; nothing in this class derives them or
    /// keeps them in agreement.
    /// </summary>
    public string BiDstsmStYear { get; set; } = null!;

    public string BiDstsmStMonth { get; set; } = null!;

    public string BiDstsmStDay { get; set; } = null!;

    public string BiDstsmStHour { get; set; } = null!;

    public string BiDstsmStDst { get; set; } = null!;

    public string? BiDstsmDrvId { get; set; }

    public string BiDstsmUserId { get; set; } = null!;

    public DateTime BiDstsmCreDate { get; set; }
}
