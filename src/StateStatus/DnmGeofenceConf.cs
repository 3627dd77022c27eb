/*
 * Holds three required strings with an optional decimal value, creation date and user id.
 */
using System;

namespace IoTServiceStore.StateStatus;

public partial class DnmGeofenceConf
{
    public string DnmTmlId { get; set; } = null!;

    public string DnmGeoTp { get; set; } = null!;

    public string DnmCnfNm { get; set; } = null!;

    public decimal? DnmCnfValue { get; set; }

    public DateTime? DnmCreDate { get; set; }

    public string? DnmUsrId { get; set; }
}
