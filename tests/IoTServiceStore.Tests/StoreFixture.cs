/*
 * Sets up and tears down the databases that the store tests share. The constructor creates two
 * uniquely named databases with postgis and builds a service provider through the same
 * registration a host uses; Dispose drops both. Tests call Store to get a store, which first
 * creates that context's tables once per fixture, and Context to get a fresh context from the
 * registered factory for seeding rows. The static Provider and ConnectionString helpers also work
 * without a fixture.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Storage;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Npgsql;

namespace IoTServiceStore.Tests;

/// <summary>
/// Two fresh databases (services, timescale) on the test PostgreSQL, registered as a host does it:
/// <c>AddIoTServiceStoreDbContexts</c>. Each context's tables are created from its own model on first use.
/// </summary>
public sealed class StoreFixture : IDisposable
{
    /// <summary>
    /// Server connection without a database. The environment variable overrides the local default,
    /// and ConnectionString adds a database name to it.
    /// </summary>
    public static readonly string Server = Environment.GetEnvironmentVariable("IOTSERVICESTORE_TEST_POSTGRES")
        ?? "Host=127.0.0.1;Port=5432;Username=postgres;Password=postgres";

    /// <summary>
    /// A GUID in N format (32 hex digits, no dashes) makes each fixture's database names distinct
    /// and gives identifiers without quoting.
    /// </summary>
    private readonly string suffix = Guid.NewGuid().ToString("N");
    private readonly HashSet<Type> created = new();

    public StoreFixture()
    {
        ServicesConnectionString = CreateDatabase("iot_services_" + suffix);
        TimescaleConnectionString = CreateDatabase("iot_timescale_" + suffix);
        Services = Provider(ServicesConnectionString, TimescaleConnectionString);
    }

    public string ServicesConnectionString { get; }

    public string TimescaleConnectionString { get; }

    public ServiceProvider Services { get; }

    /// <summary>
    /// When a loggerFactory is given, it is registered as a singleton ahead of the store
    /// registration.
    /// </summary>
    public static ServiceProvider Provider(string servicesConnectionString, string timescaleConnectionString, ILoggerFactory? loggerFactory = null)
    {
        var services = new ServiceCollection();
        if (loggerFactory != null)
            services.AddSingleton(loggerFactory);
        services.AddIoTServiceStoreDbContexts(servicesConnectionString, timescaleConnectionString);
        return services.BuildServiceProvider();
    }

    public static string ConnectionString(string database) =>
        new NpgsqlConnectionStringBuilder(Server) { Database = database }.ConnectionString;

    /// <summary>The store of a context, its tables created from its model the first time.</summary>
    public IIoTServiceStore<TContext> Store<TContext>() where TContext : DbContext
    {
        lock (created)
        {
            // HashSet.Add returns true only for the first call per context type, so the tables are
            // created once and later Store calls skip this step. A type stays recorded even if
            // CreateTables throws.
            if (created.Add(typeof(TContext)))
            {
                using var context = Context<TContext>();
                // CreateTables builds the model's tables inside the database CreateDatabase
                // already made, without creating the database itself.
                context.GetService<IRelationalDatabaseCreator>().CreateTables();
            }
        }
        return Services.GetRequiredService<IIoTServiceStore<TContext>>();
    }

    public TContext Context<TContext>() where TContext : DbContext =>
        Services.GetRequiredService<IDbContextFactory<TContext>>().CreateDbContext();

    public void Execute(string connectionString, string sql)
    {
        using var connection = new NpgsqlConnection(connectionString);
        connection.Open();
        using var command = new NpgsqlCommand(sql, connection);
        command.ExecuteNonQuery();
    }

    private string CreateDatabase(string name)
    {
        // The name is inserted into the SQL text as is; it is built only from a fixed prefix and
        // the GUID suffix.
        Execute(ConnectionString("postgres"), $"CREATE DATABASE {name}");
        var connectionString = ConnectionString(name);
        // pgrouting, which the edge-gateway model declares first, requires postgis.
        Execute(connectionString, "CREATE EXTENSION postgis");
        return connectionString;
    }

    public void Dispose()
    {
        Services.Dispose();
        // Pooled connections to the test databases are closed before the drop, and WITH (FORCE)
        // ends any sessions still open.
        NpgsqlConnection.ClearAllPools();
        foreach (var name in new[] { "iot_services_" + suffix, "iot_timescale_" + suffix })
            Execute(ConnectionString("postgres"), $"DROP DATABASE IF EXISTS {name} WITH (FORCE)");
    }
}
