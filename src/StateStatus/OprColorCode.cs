/*
 * Holds one record mapping a code to a name and two colour strings, with no behaviour.
 */
using System;

namespace IoTServiceStore.StateStatus;

public partial class OprColorCode
{
    public string OprTmlId { get; set; } = null!;

    public string OprOprCd { get; set; } = null!;

    public string? OprOprName { get; set; }

    /// <summary>
    /// Both colours are free strings, and this class checks no format.
    /// </summary>
    public string? OprBakCol { get; set; }

    public string? OprForCol { get; set; }

    public string OprUserId { get; set; } = null!;

    public DateTime OprCreDate { get; set; }
}
