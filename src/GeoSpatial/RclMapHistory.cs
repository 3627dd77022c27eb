/*
 * Repeats every RclMap column with matching types under an extra integer RclHisId key and without
 * the TmlMap link. Because the types match one for one, including the long RclRclSl and the
 * nullable RclRclSn and RclRclTn, each value copies across without narrowing or losing a null.
 */
using System;
using NetTopologySuite.Geometries;

namespace IoTServiceStore.GeoSpatial;

public class RclMapHistory
{
    public int RclHisId { get; set; }

    public string RclTmlId { get; set; } = null!;

    public int RclRclId { get; set; }

    public MultiLineString Geom { get; set; } = null!;

    public string RclRclNm { get; set; } = null!;

    public string RclRclCl { get; set; } = null!;

    public double RclRclTr { get; set; }

    public double RclRclRr { get; set; }

    public int RclRclLc { get; set; }

    public string RclRclOw { get; set; } = null!;

    public long RclRclSl { get; set; }

    public int? RclRclSn { get; set; }

    public int? RclRclTn { get; set; }

    public string RclCreUi { get; set; } = null!;

    public DateTime RclCreDa { get; set; }

    public string RclUpdUi { get; set; } = null!;

    public DateTime RclUpdDa { get; set; }

    public string? RclRclDs { get; set; }

    public double RclRclLe { get; set; }

    public char RclRclRc { get; set; }
}
