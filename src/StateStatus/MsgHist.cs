/*
 * Holds one record whose properties are all nullable except the long MsgSeq, which reads 0 until
 * set.
 */
using System;

namespace IoTServiceStore.StateStatus;

public partial class MsgHist
{
    public long MsgSeq { get; set; }

    public string? MsgId { get; set; }

    public string? MsgType { get; set; }

    public string? MsgFrom { get; set; }

    public string? MsgTo { get; set; }

    public string? Msg { get; set; }

    public DateTime? Crtdtm { get; set; }
}
