/*
 * Holds one record of five required strings initialised through null! and a non-nullable creation
 * date, with no behaviour.
 */
using System;

namespace IoTServiceStore.StateStatus;

public partial class QcLaneStatus
{
    public string QcLaneTmlId { get; set; } = null!;

    public string QcLaneTmlGp { get; set; } = null!;

    public string QcLaneQcNo { get; set; } = null!;

    public string QcLaneAssNo { get; set; } = null!;

    public string QcLaneUserId { get; set; } = null!;

    /// <summary>
    /// Non-nullable, so an unset value reads DateTime.MinValue.
    /// </summary>
    public DateTime QcLaneCreDate { get; set; }
}
