/*
 * Reads and writes MultiPolygon values as JSON strings of Well-Known Text, in the same way as the
 * MultiLineString converter. A null token maps to null, a string is parsed with a new WKTReader,
 * and Write emits the WKTWriter text.
 */
using NetTopologySuite.IO;
using System;
using System.Linq;
using System.Text.Json.Serialization;
using System.Text.Json;

namespace GeoSpatialData.Services.GeoSpatialConverters;

public class MultiPolygonConverter : JsonConverter<NetTopologySuite.Geometries.MultiPolygon>
{
    public override NetTopologySuite.Geometries.MultiPolygon Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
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
            // A string holding a different geometry parses but comes back as null from the as
            // cast. A single "POLYGON ((0 0, 1 0, 1 1, 0 0))" is one such case, because a Polygon
            // is not a MultiPolygon.
            return wktReader.Read(wkt) as NetTopologySuite.Geometries.MultiPolygon;
        }

        throw new JsonException("Invalid token type for MultiPolygon");
    }

    public override void Write(Utf8JsonWriter writer, NetTopologySuite.Geometries.MultiPolygon value, JsonSerializerOptions options)
    {
        if (value == null)
        {
            writer.WriteNullValue();
            return;
        }

        // Write the MultiPolygon as a WKT (Well-Known Text) string
        string wkt = new WKTWriter().Write(value);
        writer.WriteStringValue(wkt);
    }
}
