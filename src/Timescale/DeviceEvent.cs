/*
 * Plain data record describing one device event, with string identifiers, timestamps and a JSON
 * payload.
 */
using System;
using System.Text.Json;

namespace IoTServiceStore.Timescale;

public partial class DeviceEvent
{
    public string Deid { get; set; }

    public string Teid { get; set; }

    public long Uidt { get; set; }

    public DateTime Utct { get; set; }

    public string Type { get; set; }

    public string EvtCd { get; set; }

    public string EvtDtl { get; set; }

    /// <summary>
    /// JsonDocument is disposable, so the record's owner should dispose it after use.
    /// </summary>
    public JsonDocument Contents { get; set; }

    public DateTime CreateTime { get; set; }

    public string Gpid { get; set; }

    public string Dvcid { get; set; }
}
