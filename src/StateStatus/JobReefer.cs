/*
 * Holds one record of strings and nullable dates with no behaviour. Five strings use the
 * null-forgiving initializer; the rest start null openly.
 */
using System;

namespace IoTServiceStore.StateStatus;

public partial class JobReefer
{
    public string JbRfTmlId { get; set; } = null!;

    public string JbRfTmlGp { get; set; } = null!;

    public string JbRfCntrNo { get; set; } = null!;

    public string JbRfType { get; set; } = null!;

    public DateTime? JbRfOrderDte { get; set; }

    public string JbRfUnit { get; set; } = null!;

    /// <summary>
    /// Both temperatures are strings, so this class enforces no numeric range or unit, and a caller
    /// must parse them before comparing.
    /// </summary>
    public string? JbRfSetTemp { get; set; }

    public string? JbRfCurrTemp { get; set; }

    public string? JbRfTgtLocTp { get; set; }

    public string? JbRfTgtBlckTp { get; set; }

    public string? JbRfTgtBlock { get; set; }

    public string? JbRfTgtBay { get; set; }

    public string? JbRfTgtRow { get; set; }

    public string? JbRfTgtTier { get; set; }

    public string? JbRfTgtLane { get; set; }

    public string? JbRfTgtDisplayLoc { get; set; }

    /// <summary>
    /// Nullable, so a record can exist without a creation date.
    /// </summary>
    public DateTime? JbRfCreDate { get; set; }
}
