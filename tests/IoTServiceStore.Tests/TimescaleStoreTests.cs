/*
 * Integration tests for the Timescale side of the store, run against a real database through the
 * shared StoreFixture in the "store" collection. Each test seeds rows with raw SQL or uses an
 * empty provider. It then reads back through the typed Query, the name-based QueryByTypeName,
 * GetAllEntityTypeNames and CanDatabaseConnect. The last test builds its own provider with a
 * counting logger factory so it can see how many EF Core contexts get disposed.
 */
using IoTServiceStore.Timescale;
using Microsoft.EntityFrameworkCore.Diagnostics;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;

namespace IoTServiceStore.Tests;

[Collection("store")]
public class TimescaleStoreTests
{
    /// <summary>
    /// Column list shared by both seeding inserts; the msg_abb insert appends its two extra quoted
    /// columns after it, so each VALUES tuple must follow this order.
    /// </summary>
    private const string Columns = "topic, teid, uidt, utct, vers, deid, tgrp, eqnm, type, contents, eqty, create_time";

    private readonly StoreFixture fixture;
    private readonly IIoTServiceStore<IoTTimescaleContext> store;

    public TimescaleStoreTests(StoreFixture fixture)
    {
        this.fixture = fixture;
        store = fixture.Store<IoTTimescaleContext>();
    }

    [Fact]
    public void Query_and_QueryByTypeName_return_the_inserted_messages()
    {
        // Each {"{"} interpolates a one-character string, emitting literal JSON braces inside the
        // interpolated raw string; each row's create_time is one second after its utct.
        fixture.Execute(fixture.TimescaleConnectionString, $"""
            INSERT INTO msg_abb ({Columns}, "Gpid", "Dvcid") VALUES
              ('abb', 'T1', 1, '2026-01-01 10:00', '1', 'D1', 'G', 'QC01', 'IN', '{"{"}"v": 1{"}"}', 'QC', '2026-01-01 10:00:01', 'gp', 'dv'),
              ('abb', 'T1', 2, '2026-01-01 10:01', '1', 'D2', 'G', 'QC02', 'IN', '{"{"}"v": 2{"}"}', 'QC', '2026-01-01 10:01:01', 'gp', 'dv');
            INSERT INTO msg_tiot_alarm ({Columns}) VALUES
              ('alarm', 'T1', 3, '2026-01-01 11:00', '1', 'D3', 'G', 'RS01', 'ALARM', '{"{"}"code": "E001"{"}"}', 'RS', '2026-01-01 11:00:01'),
              ('alarm', 'T1', 4, '2026-01-01 11:01', '1', 'D4', 'G', 'RS02', 'ALARM', '{"{"}"code": "E002"{"}"}', 'RS', '2026-01-01 11:01:01');
            """);

        // Ordering by Uidt keeps the index-based assertions independent of the order the database
        // returns rows in.
        var abb = store.Query<MsgAbb>().OrderBy(m => m.Uidt).ToList();
        Assert.Equal(new[] { "QC01", "QC02" }, abb.Select(m => m.Eqnm));
        Assert.Equal(2, abb[1].Contents.RootElement.GetProperty("v").GetInt32());

        var alarms = store.QueryByTypeName("MsgTiotAlarm").Cast<MsgTiotAlarm>().OrderBy(m => m.Uidt).ToList();
        Assert.Equal(new[] { "D3", "D4" }, alarms.Select(m => m.Deid));
        Assert.Equal("E002", alarms[1].Contents.RootElement.GetProperty("code").GetString());
        // The timestamp written in the SQL is expected back unchanged, with no time zone shift
        // applied.
        Assert.Equal(new DateTime(2026, 1, 1, 11, 1, 0), alarms[1].Utct);
    }

    [Fact]
    public void QueryByTypeName_of_an_unknown_type_throws()
    {
        Assert.Throws<InvalidOperationException>(() => store.QueryByTypeName("NoSuchMessage"));
    }

    [Fact]
    public void GetAllEntityTypeNames_leaves_out_the_histories()
    {
        var names = store.GetAllEntityTypeNames().ToList();
        Assert.Contains("MsgTiotAlarm", names);
        // History entity names are expected to be filtered out of the list even though they are
        // mapped types.
        Assert.DoesNotContain("MsgEventHistory", names);
    }

    [Fact]
    public async Task CanDatabaseConnect_tells_whether_the_database_is_there()
    {
        Assert.True(await store.CanDatabaseConnect());

        // Pointing both connection strings at a database that does not exist must make
        // CanDatabaseConnect return false rather than throw.
        var missing = StoreFixture.ConnectionString("iot_no_such_database");
        using var provider = StoreFixture.Provider(missing, missing);
        Assert.False(await provider.GetRequiredService<IIoTServiceStore<IoTTimescaleContext>>().CanDatabaseConnect());
    }

    [Fact]
    public async Task GetAllEntityTypeNames_and_CanDatabaseConnect_dispose_the_contexts_they_create()
    {
        var log = new DisposedContexts();
        using var provider = StoreFixture.Provider(fixture.ServicesConnectionString, fixture.TimescaleConnectionString, log);
        var logged = provider.GetRequiredService<IIoTServiceStore<IoTTimescaleContext>>();

        logged.GetAllEntityTypeNames();
        await logged.CanDatabaseConnect();
        // Two calls and two disposals: each method is expected to create exactly one context and
        // dispose it before returning.
        Assert.Equal(2, log.Count);
    }

    /// <summary>Counts EF Core's ContextDisposed log events.</summary>
    private sealed class DisposedContexts : ILoggerFactory, ILogger
    {
        /// <summary>
        /// A public field rather than a property, so Interlocked can take it by ref.
        /// </summary>
        public int Count;
        public ILogger CreateLogger(string categoryName) => this;
        public void AddProvider(ILoggerProvider provider) { }
        public void Dispose() { }
        public bool IsEnabled(LogLevel logLevel) => true;
        public IDisposable? BeginScope<TState>(TState state) where TState : notnull => null;
        public void Log<TState>(LogLevel logLevel, EventId eventId, TState state, Exception? exception, Func<TState, Exception?, string> formatter)
        {
            // Only the ContextDisposed event counts, and every other EF Core log message is
            // ignored; Interlocked keeps the count correct if contexts are disposed on other
            // threads.
            if (eventId.Id == CoreEventId.ContextDisposed.Id)
                Interlocked.Increment(ref Count);
        }
    }
}
