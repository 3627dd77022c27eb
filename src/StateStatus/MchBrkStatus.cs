/*
 * Holds one record with no behaviour: non-nullable strings initialised through null!, non-nullable
 * in and creation times, and a nullable out time.
 */
using System;

namespace IoTServiceStore.StateStatus;

public partial class MchBrkStatus
{
    public string BrkStTmlId { get; set; } = null!;

    public string BrkStBrkSeq { get; set; } = null!;

    public string BrkStTmlGp { get; set; } = null!;

    public string BrkStEqNo { get; set; } = null!;

    public string BrkStTimCd { get; set; } = null!;

    public string BrkStTpCd { get; set; } = null!;

    public string BrkStMd { get; set; } = null!;

    public DateTime BrkStIntime { get; set; }

    /// <summary>
    /// Nullable while the in time is not, and nothing here requires the out time to follow the in
    /// time.
    /// </summary>
    public DateTime? BrkStOuttime { get; set; }

    public string BrkStDriver { get; set; } = null!;

    public string BrkStUserId { get; set; } = null!;

    public DateTime BrkStCreDate { get; set; }
}
