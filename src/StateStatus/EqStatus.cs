/*
 * Carries one row of equipment state as plain settable properties, with no logic, validation or
 * conversion, so each value is exactly what the last writer assigned. EqStTmlId and EqStEqNo are
 * the only non-nullable strings, and EqStCreDate is the only non-nullable date. Every other member
 * may be null to mean no value. Positions are NetTopologySuite Geometry objects and most readings
 * are decimal. Because the class is partial, other declarations may add members to the same type.
 */
using NetTopologySuite.Geometries;
using System;

namespace IoTServiceStore.StateStatus;

public partial class EqStatus
{
    /// <summary>
    /// Declared non-nullable but initialised with null!, which only silences the compiler. A new
    /// instance still holds null here until a value is assigned, as does EqStEqNo, so code that
    /// builds one must set both.
    /// </summary>
    public string EqStTmlId { get; set; } = null!;

    public string? EqStTmlGp { get; set; }

    public string? EqStTpCd { get; set; }

    public string EqStEqNo { get; set; } = null!;

    /// <summary>
    /// Holds a Geometry reference, so any geometry subtype can be stored here. A reader that
    /// expects a point must check the concrete type before taking x and y.
    /// </summary>
    public Geometry? EqStQcPos { get; set; }

    /// <summary>
    /// Typed string, unlike the decimal speeds around it. Numeric comparison or arithmetic
    /// therefore needs a parse, which fails on non-numeric text.
    /// </summary>
    public string? EqStQcSpd { get; set; }

    /// <summary>
    /// Nullable decimal: null means no value was provided, which is not the same as 0. Coalescing
    /// it to 0 changes that meaning, and the same holds for every decimal? member below.
    /// </summary>
    public decimal? EqStTroPos { get; set; }

    public decimal? EqStTroSpd { get; set; }

    public decimal? EqStHostPos { get; set; }

    public decimal? EqStHostSpd { get; set; }

    public Geometry? EqStRsitvPos { get; set; }

    public decimal? EqStRsitvSpd { get; set; }

    public string? EqStRsitvVdir { get; set; }

    public decimal? EqStRsAspd { get; set; }

    public decimal? EqStRsAtang { get; set; }

    public decimal? EqStRsAslt { get; set; }

    public decimal? EqStRsBooman { get; set; }

    public decimal? EqStTwLock { get; set; }

    public decimal? EqStLoadWt { get; set; }

    public decimal? EqStPwOnoff { get; set; }

    public decimal? EqStLogOnoff { get; set; }

    public decimal? EqStLogBrk { get; set; }

    public decimal? EqStLogBrkdown { get; set; }

    public decimal? EqStQcMrpw { get; set; }

    public string? EqStQcFtalm { get; set; }

    public decimal? EqStRmgWinspd { get; set; }

    public decimal? EqStRmgPwcst { get; set; }

    public decimal? EqStRmgLub { get; set; }

    public decimal? EqStRmgPwtrn { get; set; }

    public string? EqStRmgFttp { get; set; }

    public string? EqStRmgJbrel { get; set; }

    public string? EqStRmgEqrel { get; set; }

    public decimal? EqStRmgAct { get; set; }

    public decimal? EqStRmgActst { get; set; }

    public decimal? EqStRtgFuellvl { get; set; }

    public decimal? EqStRtgEngtemp { get; set; }

    public decimal? EqStItvFuelrat { get; set; }

    public decimal? EqStItvSbonoff { get; set; }

    public decimal? EqStItvTirep { get; set; }

    public decimal? EqStRsitvBpdp { get; set; }

    public decimal? EqStHead { get; set; }

    public decimal? EqStRsitvVdhr { get; set; }

    public decimal? EqStEngHour { get; set; }

    public decimal? EqStEngOilPrs { get; set; }

    public decimal? EqStSprSize { get; set; }

    public decimal? EqStHoiToq { get; set; }

    public string? EqStCalbSts { get; set; }

    public string? EqStDvrId { get; set; }

    public string? EqStEvtFlag { get; set; }

    public string? EqStUserId { get; set; }

    /// <summary>
    /// Non-nullable DateTime: if never assigned, it stays DateTime.MinValue rather than null, so an
    /// unset creation date looks like a real but very old date.
    /// </summary>
    public DateTime EqStCreDate { get; set; }

    public string? EqStSprTp { get; set; }

    public decimal? EqStIdleSec { get; set; }

    public int? EqStTfue { get; set; }

    public decimal? EqStBmSt { get; set; }

    public decimal? EqStBmTltagl { get; set; }

    public decimal? EqStSprLnd { get; set; }

    public decimal? EqStPickCntr { get; set; }

    public decimal? EqStTwLckcnt { get; set; }

    public decimal? EqStCrnRnhr { get; set; }

    public decimal? EqStGntrRnhr { get; set; }

    public decimal? EqStTrlRnhr { get; set; }

    public decimal? EqStHstRnhr { get; set; }

    public decimal? EqStCrnOn { get; set; }

    public decimal? EqStTrnsmsTmp { get; set; }

    public decimal? EqStAcTmp1 { get; set; }

    public decimal? EqStAcTmp2 { get; set; }

    public string? EqStPdsMode { get; set; }

    public string? EqStPdsTransactionId { get; set; }

    public decimal? EqStTravelDist { get; set; }

    public string? EqStDzAllowed { get; set; }

    public string? EqStServingRange { get; set; }

    public string? EqStWorkZones { get; set; }

    public string? EqStBlock { get; set; }

    public string? EqStBay { get; set; }

    public string? EqStRow { get; set; }

    public string? EqStTier { get; set; }

    public DateTime? EqStPwOnoffTime { get; set; }

    public string? EqStTaskId { get; set; }

    public DateTime? EqStTaskUpdateTime { get; set; }

    public DateTime? EqStTaskPowEta { get; set; }

    public DateTime? EqStLogOnoffTime { get; set; }

    public decimal? EqStLaden { get; set; }

    public string? EqStGmod { get; set; }

    /// <summary>
    /// Nullable timestamps keep whatever DateTimeKind the caller assigned. Nothing in this type
    /// converts them to UTC or local time.
    /// </summary>
    public DateTime? EqStUtct { get; set; }

    public DateTime? EqStBodyUtct { get; set; }

    public short? EqStBatteryLevel { get; set; }

    public int? EqStLocationId { get; set; }

    public string? EqStLocationName { get; set; }

    public string? EqStVans { get; set; }

    /// <summary>
    /// A bool? gives three states: true, false, and null for not known.
    /// </summary>
    public bool? EqStInTerminal { get; set; }
}
