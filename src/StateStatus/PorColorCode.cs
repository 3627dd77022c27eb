/*
 * Holds one record mapping a code to a name and two colour strings, with no behaviour.
 */
using System;

namespace IoTServiceStore.StateStatus;

public partial class PorColorCode
{
    public string PorTmlId { get; set; } = null!;

    public string PorPortCd { get; set; } = null!;

    public string? PorPortName { get; set; }

    /// <summary>
    /// Both colours are free strings, and this class checks no format.
    /// </summary>
    public string? PorBakCol { get; set; }

    public string? PorForCol { get; set; }

    public string PorUserId { get; set; } = null!;

    public DateTime PorCreDate { get; set; }
}
