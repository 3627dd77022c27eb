/*
 * Checks the edge-gateway store against a real database. The test writes devices, a status with a
 * GPS point, metadata and a location through a fresh context, then reads them back through
 * IIoTServiceStore, both by generic type and by type name. The class is in the "store" collection,
 * so the StoreFixture database and its tables are shared with the other store test classes.
 */
using IoTServiceStore.EdgeGateway;
using NetTopologySuite.Geometries;

namespace IoTServiceStore.Tests;

[Collection("store")]
public class EdgeGatewayStoreTests
{
    private readonly StoreFixture fixture;
    private readonly IIoTServiceStore<EdgeGatewayContext> store;

    public EdgeGatewayStoreTests(StoreFixture fixture)
    {
        this.fixture = fixture;
        store = fixture.Store<EdgeGatewayContext>();
    }

    [Fact]
    public void The_store_returns_devices_and_their_status()
    {
        var model = new GwDeviceMd { DeviceMdName = "Gateway X1", DmtCd = "GW" };
        // Both devices share one GwDeviceMd instance, so the save inserts a single model row and
        // both devices get its DeviceMdId, which the Assert.All below checks.
        GwDevice Device(string name) => new() { DeviceName = name, TmlId = "T1", Imei = "IMEI-" + name, DeviceMd = model };
        var first = Device("gw-01");
        var updated = new DateTime(2026, 2, 1, 0, 0, 0, DateTimeKind.Utc);
        // The writing context is disposed before any read, so every value checked afterwards comes
        // back through the store's queries and not from this context's tracked instances.
        using (var context = fixture.Context<EdgeGatewayContext>())
        {
            context.AddRange(first, Device("gw-02"));
            context.Add(new GwDeviceStat
            {
                Device = first, SerialPortConnCd = false, SerialIfCd = true, FwVer = "1.2.3",
                GpsPos = new Point(103.6, 1.26) { SRID = 4326 }, CreDt = new DateTime(2026, 1, 1, 0, 0, 0, DateTimeKind.Utc),
            });
            context.Add(new GwMetum { EntityType = "device", Key = "k", Value = "v", CreUserId = "admin", UpdDt = updated, UpdUserId = "operator" });
            context.Add(new GwDeviceLocation { Device = first, CreUserId = "admin", UpdDt = updated, UpdUserId = "operator" });
            context.SaveChanges();
        }

        var devices = store.Query<GwDevice>().OrderBy(d => d.DeviceName).ToList();
        Assert.Equal(new[] { "gw-01", "gw-02" }, devices.Select(d => d.DeviceName));
        Assert.All(devices, d => Assert.Equal(devices[0].DeviceMdId, d.DeviceMdId));

        // The lookup by type name returns untyped rows; IsType both checks the runtime class and
        // gives the typed row for the field checks.
        var stat = Assert.IsType<GwDeviceStat>(Assert.Single(store.QueryByTypeName("GwDeviceStat")));
        Assert.Equal(devices[0].DeviceId, stat.DeviceId);
        Assert.Equal((false, true, "1.2.3"), (stat.SerialPortConnCd, stat.SerialIfCd, stat.FwVer));
        Assert.Equal((103.6, 1.26), (stat.GpsPos!.Coordinate.X, stat.GpsPos.Coordinate.Y));

        var metum = Assert.IsType<GwMetum>(Assert.Single(store.QueryByTypeName("GwMetum")));
        var location = store.Query<GwDeviceLocation>().Single();
        Assert.Equal(("operator", updated), (metum.UpdUserId, metum.UpdDt));
        Assert.Equal(("operator", updated), (location.UpdUserId, location.UpdDt));

        // The name list also covers types this test never writes, such as GwEventDeviceMd and
        // TinyUser.
        var names = store.GetAllEntityTypeNames().ToList();
        Assert.Contains("GwEventDeviceMd", names);
        Assert.Contains("TinyUser", names);
    }
}
