/*
 * Holds one event record as a plain property bag with no behaviour: identifiers, status and level,
 * site and geometry, responder and lifecycle timestamps, and create/update audit fields. Every
 * property is nullable, so an unset value reads as null rather than a default.
 */
using System;
using System.Text.Json;


namespace IoTServiceStore.StateStatus
{
    public class EventStatusOld
    {
        public long? Id { get; set; }

        public string? TmlId { get; set; }

        public string? Status { get; set; }

        public string? TypeId { get; set; }

        public string? RefId { get; set; }

        public long? DeviceId { get; set; }

        public string? EventLevel { get; set; }

        public DateTime? EventTime { get; set; }

        public int? SiteLocationId { get; set; }

        public string? LocationName { get; set; }

        /// <summary>
        /// Typed as the general Geometry base, so it can hold any geometry kind, not only a point.
        /// </summary>
        public NetTopologySuite.Geometries.Geometry? Coordinate { get; set; }

        public string? ResponderId { get; set; }

        public DateTime? RespondTime { get; set; }

        public DateTime? ResponderArrivalTime { get; set; }

        public DateTime? RemoveTime { get; set; }

        public DateTime? CloseTime { get; set; }

        public DateTime? HideTime { get; set; }

        public string? Source { get; set; }

        public int? EventConfigId { get; set; }

        public string? ImageUrl { get; set; }

        public bool? IsErirRequired { get; set; }

        public bool? IsValid { get; set; }

        /// <summary>
        /// JsonDocument implements IDisposable, and this class never disposes it, so whoever sets
        /// it manages its lifetime.
        /// </summary>
        public JsonDocument? ProbablePerson { get; set; }

        public string? CreateUser { get; set; }

        public DateTime? CreateTime { get; set; }

        public string? UpdateUser { get; set; }

        public DateTime? UpdateTime { get; set; }
    }
}
