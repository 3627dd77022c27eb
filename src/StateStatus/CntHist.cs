/*
 * Holds one history entry: an integer id, a required DateTime and two required strings, with every
 * other field an optional string that may be left null.
 */
using System;

namespace IoTServiceStore.StateStatus;

public partial class CntHist
{
    public int CnHtId { get; set; }

    public DateTime CnHtHtTime { get; set; }

    public string CnHtHtMode { get; set; } = null!;

    public string CnHtTmlId { get; set; } = null!;

    public string? CnHtTmlGp { get; set; }

    public string? CnHtCntrNo { get; set; }

    public string? CnHtCntrIso { get; set; }

    public string? CnHtCntrTp { get; set; }

    public string? CnHtCntrSpTp { get; set; }

    public string? CnHtBlock { get; set; }

    public string? CnHtBay { get; set; }

    public string? CnHtRow { get; set; }

    public string? CnHtTier { get; set; }
}
