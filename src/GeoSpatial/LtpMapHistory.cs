/*
 * Repeats every LtpMap column with matching types under an extra integer LtpHisId key, without the
 * TmlMap reference, so the row carries no object link.
 */
using System;
using NetTopologySuite.Geometries;

namespace IoTServiceStore.GeoSpatial;

public class LtpMapHistory
{
    public int LtpHisId { get; set; }

    public string LtpTmlId { get; set; } = null!;

    public int LtpLtpId { get; set; }

    public Point Geom { get; set; } = null!;

    public string LtpCreUi { get; set; } = null!;

    public DateTime LtpCreDa { get; set; }

    public string LtpUpdUi { get; set; } = null!;

    public DateTime LtpUpdDa { get; set; }

    public string? LtpLtpDs { get; set; }

    public char LtpLtpTy { get; set; }

    public decimal LtpLtpAn { get; set; }

    public decimal LtpLtpHt { get; set; }
}
