using IoTServiceStore;
using IoTServiceStore.EdgeGateway;
using IoTServiceStore.GeoSpatial;
using IoTServiceStore.StateStatus;
using IoTServiceStore.Timescale;
using Microsoft.EntityFrameworkCore;

// Registers the stores, then answers three routes for each context as JSON,
// written with the converters the registration adds to JsonOptions (geometry as WKT).
var builder = WebApplication.CreateBuilder(args);
// The ! only silences the nullable warning; a missing connection string still passes null.
builder.Services.AddIoTServiceStoreDbContexts(
    builder.Configuration.GetConnectionString("Services")!,
    builder.Configuration.GetConnectionString("Timescale")!);

var app = builder.Build();
MapStore<EdgeGatewayContext>(app, "/edge");
MapStore<GeoSpatialContext>(app, "/gis");
MapStore<StateStatusContext>(app, "/state");
MapStore<IoTTimescaleContext>(app, "/timescale");
app.Run();

// Generic, so each context gets the same three routes. The store parameter is taken from DI
// because it is a registered service, not from the route or body.
static void MapStore<TContext>(IEndpointRouteBuilder app, string prefix) where TContext : DbContext
{
    var group = app.MapGroup(prefix);
    group.MapGet("/types", (IIoTServiceStore<TContext> store) => store.GetAllEntityTypeNames());
    group.MapGet("/connected", (IIoTServiceStore<TContext> store) => store.CanDatabaseConnect());
    group.MapGet("/rows/{typeName}", (string typeName, IIoTServiceStore<TContext> store) => store.QueryByTypeName(typeName).ToList());
}
