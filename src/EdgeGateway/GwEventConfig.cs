/*
 * Configures handling for one event type identified by TmlId, EventType, EventCategory and
 * EventSource. It holds a condition parameter, unit and operator, four optional tiers of value and
 * colour, display and playback options, a JSON checklist, and follow-up switches.
 */
using System;
using System.Text.Json;
using NpgsqlTypes;

namespace IoTServiceStore.EdgeGateway;

public class GwEventConfig
{
    public int Id { get; set; }

    public string TmlId { get; set; } = null!;

    public string EventType { get; set; } = null!;

    public string EventCategory { get; set; } = null!;

    public string EventSource { get; set; } = null!;

    public string? ConfigDesc { get; set; }

    public string? ObjectType { get; set; }

    public string? PersonCategory { get; set; }

    public JsonDocument? ObjectLocation { get; set; }

    public string? ConditionParameter { get; set; }

    public string? ConditionUnit { get; set; }

    public string? ConditionOperator { get; set; }

    /// <summary>
    /// Every tier field is nullable here, including the enable flags, which are plain bool on
    /// GwAlmConf, so treat a null enable flag as distinct from false.
    /// </summary>
    public bool? Lvl1Enable { get; set; }

    public decimal? Lvl1Value { get; set; }

    public string? Lvl1Color { get; set; }

    public bool? Lvl2Enable { get; set; }

    public decimal? Lvl2Value { get; set; }

    public string? Lvl2Color { get; set; }

    public bool? Lvl3Enable { get; set; }

    public decimal? Lvl3Value { get; set; }

    public string? Lvl3Color { get; set; }

    public bool? Lvl4Enable { get; set; }

    public decimal? Lvl4Value { get; set; }

    public string? Lvl4Color { get; set; }

    /// <summary>
    /// The options from EventFactCheck through AlarmClosureType are strings, not bools, so the code
    /// that reads them decides which values are accepted.
    /// </summary>
    public string? EventFactCheck { get; set; }

    public string? DisplayProbablePersons { get; set; }

    public string? PlayEventVideoOnTv { get; set; }

    /// <summary>
    /// An NpgsqlRange&lt;long&gt; carries lower and upper bounds, each with its own inclusivity,
    /// and it may be empty or unbounded, so check those flags before using the bounds as seconds.
    /// </summary>
    public NpgsqlRange<long>? PlaybackTimeRangeSec { get; set; }

    public string? ContinuousDisplay { get; set; }

    public string? AudioFileId { get; set; }

    public string? PlayLiveVideo { get; set; }

    /// <summary>
    /// CheckList, like ObjectLocation, is a JsonDocument that holds pooled memory until it is
    /// disposed.
    /// </summary>
    public JsonDocument? CheckList { get; set; }

    public string? NotifyFieldResponder { get; set; }

    public string? GenerateErir { get; set; }

    public string? AlertWearable { get; set; }

    public string? AlertPgps { get; set; }

    public string? AlarmClosureType { get; set; }

    /// <summary>
    /// CreDt and CreUserId are required here, while most other types in this namespace make them
    /// optional, so a new instance needs both set.
    /// </summary>
    public DateTime CreDt { get; set; }

    public string CreUserId { get; set; } = null!;

    public DateTime? UpdDt { get; set; }

    public string? UpdUserId { get; set; }

    public bool DelYn { get; set; }

    public string? EventLevelType { get; set; }
}
