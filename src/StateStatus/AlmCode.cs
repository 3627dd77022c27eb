/*
 * Holds strings and a creation date with no logic: strings initialized with null! are non-nullable
 * and must be assigned before use, while the nullable ones may stay null.
 */
using System;

namespace IoTServiceStore.StateStatus;

public partial class AlmCode
{
    public string AlmTmlId { get; set; } = null!;

    public string AlmEqTp { get; set; } = null!;

    public string AlmAlmCd { get; set; } = null!;

    public string? AlmEqSigname { get; set; }

    public string AlmEqDes { get; set; } = null!;

    public string? AlmLvlInforv { get; set; }

    public string? AlmLvlWarv { get; set; }

    public string? AlmLvlCriv { get; set; }

    public string? AlmUserId { get; set; }

    public DateTime AlmCreDate { get; set; }
}
