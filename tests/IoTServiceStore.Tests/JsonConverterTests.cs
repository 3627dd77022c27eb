/*
 * Checks the JSON options a host gets from the registration. Geometry properties are written as
 * WKT strings and read back exactly, and an explicit null reads as null. Non-WKT input throws
 * JsonException. Doubles that JSON numbers cannot hold are written as strings, and strings are
 * read leniently. The options are resolved once into a static field and shared by every test.
 */
using System.Text.Json;
using IoTServiceStore.GeoSpatial;
using IoTServiceStore.StateStatus;
using Microsoft.AspNetCore.Http.Json;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Options;
using NetTopologySuite.Geometries;
using NetTopologySuite.IO;

namespace IoTServiceStore.Tests;

/// <summary>The converters as a host gets them: the JsonOptions that AddIoTServiceStoreDbContexts registers.</summary>
public class JsonConverterTests
{
    private static readonly JsonSerializerOptions Options = RegisteredOptions();

    private static JsonSerializerOptions RegisteredOptions()
    {
        // The provider exists only to resolve the options. It is disposed when this method
        // returns, but the SerializerOptions it produced are kept.
        using var provider = StoreFixture.Provider("Host=127.0.0.1", "Host=127.0.0.1");
        return provider.GetRequiredService<IOptions<JsonOptions>>().Value.SerializerOptions;
    }

    private static T Wkt<T>(string wkt) where T : Geometry => (T)new WKTReader().Read(wkt);

    /// <summary>
    /// Checks three things: the named property is exactly the geometry's AsText output,
    /// deserializing that JSON gives an exactly equal geometry, and an explicit null gives null.
    /// The property names used are camelCase, for example eqStQcPos and geom.
    /// </summary>
    private static void AssertRoundTrip<TEntity>(TEntity entity, string property, Geometry geometry, Func<TEntity, Geometry?> read)
    {
        var json = JsonSerializer.Serialize(entity, Options);
        Assert.Equal(geometry.AsText(), JsonDocument.Parse(json).RootElement.GetProperty(property).GetString());
        Assert.True(geometry.EqualsExact(read(JsonSerializer.Deserialize<TEntity>(json, Options)!)));
        // With $$, the double braces mark the hole and single braces stay literal, so property
        // geom produces {"geom": null}.
        Assert.Null(read(JsonSerializer.Deserialize<TEntity>($$"""{"{{property}}": null}""", Options)!));
    }

    [Fact]
    public void Geometries_are_written_and_read_as_WKT()
    {
        var position = Wkt<Point>("POINT (103.6 1.26)");
        AssertRoundTrip(new EqStatus { EqStTmlId = "T1", EqStEqNo = "QC01", EqStQcPos = position }, "eqStQcPos", position, s => s.EqStQcPos);

        var reader = Wkt<Point>("POINT (10 20)");
        AssertRoundTrip(new RfiMap { Geom = reader }, "geom", reader, m => m.Geom);

        var lanes = Wkt<MultiLineString>("MULTILINESTRING ((0 0, 10 0), (10 0, 10 10))");
        AssertRoundTrip(new LegMap { Geom = lanes }, "geom", lanes, m => m.Geom);

        var terminal = Wkt<MultiPolygon>("MULTIPOLYGON (((0 0, 100 0, 100 100, 0 100, 0 0)))");
        AssertRoundTrip(new TmlMap { Geom = terminal }, "geom", terminal, m => m.Geom);
    }

    [Fact]
    public void Geometry_that_is_not_WKT_fails()
    {
        Assert.Throws<JsonException>(() => JsonSerializer.Deserialize<EqStatus>("""{"eqStQcPos": "not a geometry"}""", Options));
        // A JSON number where a geometry string is expected fails too, not only malformed text.
        Assert.Throws<JsonException>(() => JsonSerializer.Deserialize<RfiMap>("""{"geom": 42}""", Options));
    }

    [Fact]
    public void Doubles_that_JSON_cannot_hold_are_strings_and_strings_are_read_leniently()
    {
        Assert.Equal("\"NaN\"", JsonSerializer.Serialize(double.NaN, Options));
        Assert.Equal("\"Infinity\"", JsonSerializer.Serialize(double.PositiveInfinity, Options));
        // The string "1,234.5" reads as 1234.5 because thousands separators are accepted, and
        // "abc" reads as 0 instead of throwing.
        Assert.Equal(1234.5, JsonSerializer.Deserialize<double>("\"1,234.5\"", Options));
        Assert.Equal(0, JsonSerializer.Deserialize<double>("\"abc\"", Options));
    }

    [Fact]
    public void Nullable_doubles_read_null_for_null_and_for_what_is_not_a_number()
    {
        Assert.Equal("null", JsonSerializer.Serialize((double?)null, Options));
        Assert.Null(JsonSerializer.Deserialize<double?>("null", Options));
        // For double?, a string that is not a number reads as null, whereas plain double gave 0
        // above.
        Assert.Null(JsonSerializer.Deserialize<double?>("\"abc\"", Options));
    }
}
