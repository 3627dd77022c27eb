/*
 * Checks the geospatial store against a real database. The test saves a TmlMap, two YrdMap rows
 * and a BkMap, each with WKT-built geometry, then reads them back by generic type and by type
 * name. It then checks that the geometries match exactly and that the BkMap's yard link came back
 * as an id.
 */
using IoTServiceStore.GeoSpatial;
using NetTopologySuite.Geometries;
using NetTopologySuite.IO;

namespace IoTServiceStore.Tests;

[Collection("store")]
public class GeoSpatialStoreTests
{
    private readonly StoreFixture fixture;
    private readonly IIoTServiceStore<GeoSpatialContext> store;

    public GeoSpatialStoreTests(StoreFixture fixture)
    {
        this.fixture = fixture;
        store = fixture.Store<GeoSpatialContext>();
    }

    /// <summary>
    /// Parses WKT and casts to T; text of a different geometry kind throws InvalidCastException at
    /// the cast.
    /// </summary>
    private static T Wkt<T>(string wkt) where T : Geometry => (T)new WKTReader().Read(wkt);

    [Fact]
    public void The_store_returns_yards_and_their_blocks_with_geometry()
    {
        var when = new DateTime(2026, 1, 1, 0, 0, 0, DateTimeKind.Utc);
        var terminal = new TmlMap
        {
            TmlTmlId = "T1", TmlTmlNm = "Terminal 1", TmlTmlOp = 'Y', TmlTmlTy = 'C', TmlCreUi = "u", TmlCreDa = when, TmlUpdUi = "u", TmlUpdDa = when,
            Geom = Wkt<MultiPolygon>("MULTIPOLYGON (((0 0, 100 0, 100 100, 0 100, 0 0)))"),
        };
        YrdMap Yard(int id, string wkt) => new()
        {
            YrdTmlId = "T1", YrdYrdId = id, YrdYrdPv = 'Y', YrdCreUi = "u", YrdCreDa = when, YrdUpdUi = "u", YrdUpdDa = when, YrdTml = terminal,
            Geom = Wkt<MultiPolygon>(wkt),
        };
        var yard1 = Yard(1, "MULTIPOLYGON (((0 0, 50 0, 50 50, 0 50, 0 0)))");
        var yard2 = Yard(2, "MULTIPOLYGON (((50 0, 100 0, 100 50, 50 50, 50 0)))");
        var block = Wkt<Polygon>("POLYGON ((60 10, 70 10, 70 20, 60 20, 60 10))");
        using (var context = fixture.Context<GeoSpatialContext>())
        {
            // BkMap is given its yard as the BkYrd navigation rather than an id; the save fills
            // BkYrdId, which is expected to read back as 2.
            context.AddRange(terminal, yard1, yard2, new BkMap { BkTmlId = "T1", BkBkId = 7, BkYrd = yard2, Geom = block });
            context.SaveChanges();
        }

        var yards = store.Query<YrdMap>().OrderBy(y => y.YrdYrdId).ToList();
        Assert.Equal(new[] { 1, 2 }, yards.Select(y => y.YrdYrdId));
        Assert.True(yards[1].Geom.EqualsExact(yard2.Geom));

        var found = Assert.IsType<BkMap>(Assert.Single(store.QueryByTypeName("BkMap")));
        Assert.Equal(("T1", 7, 2), (found.BkTmlId, found.BkBkId, found.BkYrdId));
        Assert.True(found.Geom.EqualsExact(block));

        var names = store.GetAllEntityTypeNames().ToList();
        Assert.Contains("TmlMap", names);
        // TmlMap is listed, but its history class is expected to be absent from this context's
        // names.
        Assert.DoesNotContain("TmlMapHistory", names);
    }
}
