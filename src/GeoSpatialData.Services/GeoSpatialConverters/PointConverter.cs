/*
 * Serializes Point values as Well-Known Text strings like "POINT (30 10)" and parses them back.
 * JSON null maps to a null Point in both directions, and any other token kind is rejected.
 */
using NetTopologySuite.IO;
using System;
using System.Linq;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace GeoSpatialData.Services.GeoSpatialConverters;

public class PointConverter : JsonConverter<NetTopologySuite.Geometries.Point>
{
    public override NetTopologySuite.Geometries.Point Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
    {
        if (reader.TokenType == JsonTokenType.Null)
        {
            return null;
        }

        if (reader.TokenType == JsonTokenType.String)
        {
            // Parse WKT (Well-Known Text) from the string
            var wktReader = new WKTReader();
            string wkt = reader.GetString();
            // Only a geometry that is a Point gets through the as cast, so "LINESTRING (0 0, 1 1)"
            // comes back as null.
            return wktReader.Read(wkt) as NetTopologySuite.Geometries.Point;
        }

        // A coordinate array or a GeoJSON object reaches this throw.
        throw new JsonException("Invalid token type for Point");
    }

    public override void Write(Utf8JsonWriter writer, NetTopologySuite.Geometries.Point value, JsonSerializerOptions options)
    {
        if (value == null)
        {
            writer.WriteNullValue();
            return;
        }

        // Write the Point as a WKT (Well-Known Text) string
        string wkt = new WKTWriter().Write(value);
        writer.WriteStringValue(wkt);
    }
}
