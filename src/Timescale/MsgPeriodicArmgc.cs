/*
 * Partial data class holding one message record: string header fields, a long, two DateTime values
 * and a parsed JSON body.
 */
using System;
using System.Text.Json;

namespace IoTServiceStore.Timescale;

public partial class MsgPeriodicArmgc
{
    public string Topic { get; set; }

    public string Teid { get; set; }

    public long Uidt { get; set; }

    public DateTime Utct { get; set; }

    public string Vers { get; set; }

    public string Deid { get; set; }

    public string Tgrp { get; set; }

    public string Eqnm { get; set; }

    public string Type { get; set; }

    /// <summary>
    /// JsonDocument implements IDisposable and rents pooled memory, so whoever owns an instance
    /// should dispose it once the contents are no longer read.
    /// </summary>
    public JsonDocument Contents { get; set; }

    public string Eqty { get; set; }

    public DateTime CreateTime { get; set; }
}
