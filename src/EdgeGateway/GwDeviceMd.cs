/*
 * Describes one device model with a required DeviceMdName and DmtCd, optional MfCd and BuiltYear,
 * audit fields, and the GwDevice, GwFw and GwEventDeviceMd rows that refer to it.
 */
using System;
using System.Collections.Generic;

namespace IoTServiceStore.EdgeGateway;

public class GwDeviceMd
{
    public long DeviceMdId { get; set; }

    public string DeviceMdName { get; set; } = null!;

    public string? MfCd { get; set; }

    /// <summary>
    /// BuiltYear is stored as decimal?, not int, so turning it into a whole year needs an explicit
    /// conversion.
    /// </summary>
    public decimal? BuiltYear { get; set; }

    public string? DeviceMdDesc { get; set; }

    public DateTime? CreDt { get; set; }

    public string? CreUserId { get; set; }

    public bool DelYn { get; set; }

    public DateTime? UpdDt { get; set; }

    public string? UpdUserId { get; set; }

    public string DmtCd { get; set; } = null!;

    public virtual ICollection<GwDevice> GwDevices { get; set; } = new List<GwDevice>();

    public virtual ICollection<GwEventDeviceMd> GwEventDeviceMds { get; set; } = new List<GwEventDeviceMd>();

    public virtual ICollection<GwFw> GwFws { get; set; } = new List<GwFw>();
}
