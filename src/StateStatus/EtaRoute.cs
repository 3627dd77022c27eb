/*
 * Holds one route record: an int key, a required ErEqNo, optional from and to location parts that
 * each have an optional Geometry point, and an optional route Geometry. ErDuration and ErDistance
 * are non-nullable decimals, so an instance that never had them set reports 0 for both rather than
 * null.
 */
using NetTopologySuite.Geometries;
using System;

namespace IoTServiceStore.StateStatus;

public partial class EtaRoute
{
    public int ErEtaId { get; set; }

    public string? ErTransactionId { get; set; }

    public string? ErEventKey { get; set; }

    public string? ErEqType { get; set; }

    public string ErEqNo { get; set; } = null!;

    public string? ErFromLocType { get; set; }

    public string? ErFromBlock { get; set; }

    public string? ErFromBay { get; set; }

    public string? ErFromLane { get; set; }

    public Geometry? ErFromPoint { get; set; }

    public string? ErToLocType { get; set; }

    public string? ErToBlock { get; set; }

    public string? ErToBay { get; set; }

    public string? ErToLane { get; set; }

    public Geometry? ErToPoint { get; set; }

    public decimal ErDuration { get; set; }

    public decimal ErDistance { get; set; }

    public Geometry? ErRoute { get; set; }

    public DateTime ErCreDate { get; set; }
}
