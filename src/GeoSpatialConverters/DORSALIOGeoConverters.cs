/*
 * Supplies System.Text.Json converters: one turns NetTopologySuite geometries into WKT strings and
 * back, and two read doubles from either numbers or numeric strings while writing non-finite
 * values as strings. The converters are independent of each other and keep no state apart from the
 * static WKT reader and writer shared by every call of the geometry converter.
 */
using System;
using System.Globalization;
using NetTopologySuite.Geometries;
using NetTopologySuite.IO;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace IoTServiceStore.GeoSpatialConverters
{
    /// <summary>
    /// Maps a Geometry to a single JSON string in WKT form; a JSON null and a blank string both
    /// read back as null.
    /// </summary>
    internal class GeometryConverter : JsonConverter<Geometry?>
    {
        // 재사용 가능한 WKT 리더/라이터 (한 번만 생성)
        private static readonly WKTReader WktReader = new WKTReader();
        private static readonly WKTWriter WktWriter = new WKTWriter();

        public override Geometry? Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
        {
            if (reader.TokenType == JsonTokenType.Null)
            {
                return null;
            }

            if (reader.TokenType != JsonTokenType.String)
            {
                // Numbers, arrays and objects are rejected here, so a geometry sent as a JSON
                // object rather than a WKT string fails with JsonException.
                throw new JsonException($"Expected JSON string or null token for Geometry, but found {reader.TokenType}.");
            }

            string? wkt = reader.GetString();

            // An empty or whitespace-only string is treated like JSON null instead of being handed
            // to the WKT parser.
            if (string.IsNullOrWhiteSpace(wkt))
            {
                return null;
            }

            try
            {
                return WktReader.Read(wkt);
            }
            catch (ParseException ex)
            {
                // Only ParseException is wrapped; the new message quotes the input text, and the
                // original exception is kept as InnerException.
                throw new JsonException($"Failed to parse WKT string: '{wkt}'. Details: {ex.Message}", ex);
            }
        }

        public override void Write(Utf8JsonWriter writer, Geometry? value, JsonSerializerOptions options)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            string wkt = WktWriter.Write(value);
            writer.WriteStringValue(wkt);
        }
    }

    /// <summary>
    /// Reads a double from a JSON number or a numeric string and falls back to 0.0 for null or for
    /// text that does not parse.
    /// </summary>
    public sealed class SafeDoubleConverter : JsonConverter<double>
    {
        public override double Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
        {
            switch (reader.TokenType)
            {
                // JSON이 문자열로 온 경우
                case JsonTokenType.String:
                    // Invariant culture with AllowThousands lets "1,234.5" read as 1234.5; "NaN",
                    // "Infinity" and "-Infinity" also parse, which matches what Write emits for
                    // those values.
                    if (double.TryParse(reader.GetString(), NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out var d))
                        return d;
                    break;

                // JSON이 숫자로 온 경우
                case JsonTokenType.Number:
                    return reader.GetDouble();
            }

            // 그 외 null 또는 파싱 실패 → 0
            return 0.0;
        }

        public override void Write(Utf8JsonWriter writer, double value, JsonSerializerOptions options)
        {
            // A JSON number cannot express NaN or infinity, so these go out as the invariant
            // strings "NaN", "Infinity" or "-Infinity", which the string branch of Read parses
            // back.
            if (double.IsNaN(value) || double.IsInfinity(value))
            {
                // 문자열로 내보내기
                writer.WriteStringValue(value.ToString(CultureInfo.InvariantCulture));
            }
            else
            {
                writer.WriteNumberValue(value);
            }
        }
    }

    /// <summary>
    /// Uses the same parsing as SafeDoubleConverter, except that a null token or an unparsable
    /// string gives null instead of 0.0, so "abc" reads as null while "12" reads as 12.
    /// </summary>
    public sealed class SafeNullableDoubleConverter : JsonConverter<double?>
    {
        public override double? Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
        {
            switch (reader.TokenType)
            {
                case JsonTokenType.Null:
                    return null;

                case JsonTokenType.String:
                    if (double.TryParse(reader.GetString(), NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out var d))
                        return d;
                    break;

                case JsonTokenType.Number:
                    return reader.GetDouble();
            }

            // Boolean and other unmatched token kinds also end here and yield null.
            return null;
        }

        public override void Write(Utf8JsonWriter writer, double? value, JsonSerializerOptions options)
        {
            if (!value.HasValue)
            {
                writer.WriteNullValue();
                return;
            }

            // Non-finite values are written as strings for the same reason as in
            // SafeDoubleConverter, and read back through the string branch above.
            if (double.IsNaN(value.Value) || double.IsInfinity(value.Value))
            {
                writer.WriteStringValue(
                    value.Value.ToString(CultureInfo.InvariantCulture));
            }
            else
            {
                writer.WriteNumberValue(value.Value);
            }
        }
    }
}
