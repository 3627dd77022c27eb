/*
 * Carries one record: a long AlmCodeId, four strings declared non-nullable but left null until
 * assigned, optional AlmLvl1Val through AlmLvl4Val strings, and an optional AlmUserId and
 * AlmCreDate.
 */
using System;

namespace IoTServiceStore.EdgeGateway;

public class GwAlmCode
{
    public long AlmCodeId { get; set; }

    public string AlmTmlId { get; set; } = null!;

    public string AlmEqTp { get; set; } = null!;

    public string AlmAlmCd { get; set; } = null!;

    public string AlmEqSigname { get; set; } = null!;

    public string? AlmEqDes { get; set; }

    public string? AlmLvl1Val { get; set; }

    public string? AlmLvl2Val { get; set; }

    public string? AlmLvl3Val { get; set; }

    public string? AlmUserId { get; set; }

    public DateTime? AlmCreDate { get; set; }

    public string? AlmLvl4Val { get; set; }
}
