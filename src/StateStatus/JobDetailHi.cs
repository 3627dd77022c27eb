/*
 * Holds one record as a mutable property bag with no methods, validation or defaults: DtlId is a
 * long and every other property is a nullable string or nullable DateTime. A new instance
 * therefore has DtlId 0 and all other properties null until a caller sets them.
 */
using System;

namespace IoTServiceStore.StateStatus;

public partial class JobDetailHi
{
    /// <summary>
    /// Because long is a value type, an unset DtlId reads 0 rather than null, and nothing in this
    /// class generates or checks it.
    /// </summary>
    public long DtlId { get; set; }

    /// <summary>
    /// Nullable, so code reading it must test HasValue before taking Value, or it throws
    /// InvalidOperationException on a record that lacks it.
    /// </summary>
    public DateTime? EvtDtm { get; set; }

    public string? JbTmlId { get; set; }

    public string? JbMsgId { get; set; }

    public string? JbMsgTop { get; set; }

    public string? JbTpCd { get; set; }

    public string? JbKey { get; set; }

    public string? JbCntrNo { get; set; }

    public string? JbVslCd { get; set; }

    public string? JbVslVoy { get; set; }

    public string? JbTmlVoy { get; set; }

    public string? JbVslPlseq { get; set; }

    public DateTime? JbTosDate { get; set; }

    public DateTime? JbIotDate { get; set; }

    public string? JbPlNo { get; set; }

    public string? JbChLot { get; set; }

    public string? JbTdMod { get; set; }

    public string? JbTdKey { get; set; }

    public string? JbTdJonitv { get; set; }

    public string? JbDulMod { get; set; }

    public string? JbRefFglot { get; set; }

    public string? JbQcNo { get; set; }

    public string? JbArmNo { get; set; }

    public string? JbRmgNo { get; set; }

    public string? JbRtgNo { get; set; }

    public string? JbRsNo { get; set; }

    public string? JbEchNo { get; set; }

    public string? JbItvNo { get; set; }

    public string? JbOtrNo { get; set; }

    public string? JbStCd { get; set; }

    public string? JbYdElot { get; set; }

    public string? JbYdAlot { get; set; }

    /// <summary>
    /// Every property from here through JbItvBeeta is a nullable DateTime, so an unset timestamp is
    /// null rather than DateTime.MinValue and can be told apart from a real value.
    /// </summary>
    public DateTime? JbItvFd { get; set; }

    public DateTime? JbYdBed { get; set; }

    public DateTime? JbYdPowi { get; set; }

    public DateTime? JbYdPuc { get; set; }

    public DateTime? JbYdSdc { get; set; }

    public DateTime? JbYdJar { get; set; }

    public DateTime? JbYdJdr { get; set; }

    public DateTime? JbYdCmpd { get; set; }

    public DateTime? JbYdPowo { get; set; }

    public DateTime? JbYdBod { get; set; }

    public DateTime? JbSpWzd { get; set; }

    public DateTime? JbSpPowi { get; set; }

    public DateTime? JbSpStc { get; set; }

    public DateTime? JbSpCts { get; set; }

    public DateTime? JbSpJar { get; set; }

    public DateTime? JbSpJdr { get; set; }

    public DateTime? JbSpCmpd { get; set; }

    public DateTime? JbSpPowo { get; set; }

    public DateTime? JbItvOcd { get; set; }

    public DateTime? JbItvCmpd { get; set; }

    public DateTime? JbOtrCmpd { get; set; }

    public DateTime? JbItvPteta { get; set; }

    public DateTime? JbItvOceta { get; set; }

    public DateTime? JbItvBeeta { get; set; }

    /// <summary>
    /// Like every string in this class, these three carry no length or format rule here.
    /// </summary>
    public string? JbSpLane { get; set; }

    public string? JbYdDrd { get; set; }

    public string? JbYdLane { get; set; }

    public string? JbUserId { get; set; }

    /// <summary>
    /// Nullable here, whereas JobQuay and JobTruck declare their creation dates as non-nullable
    /// DateTime.
    /// </summary>
    public DateTime? JbCreDate { get; set; }
}
