/*
 * Records one request with a required ReqTmlId, ReqEqTpCd and ReqEqNo, optional ReqVtFlag and
 * ReqIfMode strings, audit fields, and two bools, DelYn and CompleteYn, that both start as false.
 */
using System;

namespace IoTServiceStore.EdgeGateway;

public class GwEqReq
{
    public long ReqId { get; set; }

    public string ReqTmlId { get; set; } = null!;

    public string? ReqTmlGp { get; set; }

    public string ReqEqTpCd { get; set; } = null!;

    public string ReqEqNo { get; set; } = null!;

    public string? ReqVtFlag { get; set; }

    public string? ReqIfMode { get; set; }

    public DateTime? CreDt { get; set; }

    public string? CreUserId { get; set; }

    public bool DelYn { get; set; }

    public DateTime? UpdDt { get; set; }

    public string? UpdUserId { get; set; }

    public bool CompleteYn { get; set; }
}
