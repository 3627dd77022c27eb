/*
 * Checks the state-status store against a real database. The test saves two EqStatus rows, one
 * with a point position and one without, plus an AlmCode. It then reads them through the store by
 * generic type and by type name, checking the geometry values, the SRID and the codes.
 */
using IoTServiceStore.StateStatus;
using NetTopologySuite.Geometries;

namespace IoTServiceStore.Tests;

[Collection("store")]
public class StateStatusStoreTests
{
    private readonly StoreFixture fixture;
    private readonly IIoTServiceStore<StateStatusContext> store;

    public StateStatusStoreTests(StoreFixture fixture)
    {
        this.fixture = fixture;
        store = fixture.Store<StateStatusContext>();
    }

    [Fact]
    public void The_store_returns_statuses_with_their_geometry_and_codes_by_name()
    {
        var created = new DateTime(2026, 1, 1, 8, 0, 0, DateTimeKind.Utc);
        using (var context = fixture.Context<StateStatusContext>())
        {
            // QC02 has no EqStQcPos, so it shows that a missing geometry is stored and read back
            // as null.
            context.EqStatuses.AddRange(
                new EqStatus { EqStTmlId = "T1", EqStEqNo = "QC01", EqStQcPos = new Point(103.6, 1.26) { SRID = 4326 }, EqStUserId = "u", EqStCreDate = created },
                new EqStatus { EqStTmlId = "T1", EqStEqNo = "QC02", EqStUserId = "u", EqStCreDate = created });
            context.AlmCodes.Add(new AlmCode { AlmTmlId = "T1", AlmEqTp = "QC", AlmAlmCd = "A001", AlmEqDes = "Hoist overload", AlmCreDate = created });
            context.SaveChanges();
        }

        var statuses = store.Query<EqStatus>().OrderBy(s => s.EqStEqNo).ToList();
        Assert.Equal(new[] { "QC01", "QC02" }, statuses.Select(s => s.EqStEqNo));
        var position = Assert.IsType<Point>(statuses[0].EqStQcPos);
        // The SRID 4326 set on the written point comes back with the read point, along with X
        // 103.6 and Y 1.26.
        Assert.Equal((103.6, 1.26, 4326), (position.X, position.Y, position.SRID));
        Assert.Null(statuses[1].EqStQcPos);

        var code = Assert.IsType<AlmCode>(Assert.Single(store.QueryByTypeName("AlmCode")));
        Assert.Equal(("QC", "A001", "Hoist overload"), (code.AlmEqTp, code.AlmAlmCd, code.AlmEqDes));

        var names = store.GetAllEntityTypeNames().ToList();
        Assert.Contains("EqStatus", names);
        // BkCngHistory is expected to be absent from this context's type names.
        Assert.DoesNotContain("BkCngHistory", names);
    }
}
