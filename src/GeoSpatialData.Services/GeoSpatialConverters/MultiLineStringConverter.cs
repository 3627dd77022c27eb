/*
 * Converts MultiLineString values to and from a JSON string of Well-Known Text, such as
 * "MULTILINESTRING ((0 0, 1 1))", rather than a GeoJSON object. Read and Write each build a fresh
 * WKT reader or writer, so the converter keeps no state between calls.
 */
using NetTopologySuite.IO;
using System;
using System.Linq;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace GeoSpatialData.Services.GeoSpatialConverters;

public class MultiLineStringConverter : JsonConverter<NetTopologySuite.Geometries.MultiLineString>
{
    public override NetTopologySuite.Geometries.MultiLineString Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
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
            // Valid WKT of another geometry type, for example "POINT (1 2)", parses but then
            // becomes null through the as cast instead of raising an error.
            return wktReader.Read(wkt) as NetTopologySuite.Geometries.MultiLineString;
        }

        // Numbers, arrays and objects all end here.
        throw new JsonException("Invalid token type for MultiLineString");
    }

    public override void Write(Utf8JsonWriter writer, NetTopologySuite.Geometries.MultiLineString value, JsonSerializerOptions options)
    {
        if (value == null)
        {
            writer.WriteNullValue();
            return;
        }

        // Write the MultiLineString as a WKT (Well-Known Text) string
        string wkt = new WKTWriter().Write(value);
        writer.WriteStringValue(wkt);
    }
}
