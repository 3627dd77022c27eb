/*
 * Registers the data layer with dependency injection. It adds four singleton DbContext factories
 * for PostgreSQL with NetTopologySuite mapping, the JSON converters for minimal API serialization,
 * and an open generic IIoTServiceStore<> binding. Three contexts share servicesConnectionString,
 * while IoTTimescaleContext uses timescaleConnectionString, and every context defaults to
 * no-tracking queries.
 */
using IoTServiceStore.EdgeGateway;
using IoTServiceStore.GeoSpatial;
using IoTServiceStore.StateStatus;
using IoTServiceStore.Timescale;
using Microsoft.AspNetCore.Http.Json;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;
using Npgsql.EntityFrameworkCore.PostgreSQL;
using NetTopologySuite;
using System.Text.Json.Serialization;
using IoTServiceStore.GeoSpatialConverters;
using GeoSpatialData.Services.GeoSpatialConverters;

namespace IoTServiceStore
{
    public static class IoTServiceStoreExtension
    {
        public static void AddIoTServiceStoreDbContexts(this IServiceCollection services,string servicesConnectionString,string timescaleConnectionString)
        {
            services.AddDbContextFactory<EdgeGatewayContext>(options => options.UseNpgsql(servicesConnectionString,
                npgsqlOptions =>
                {
                    // Lets Npgsql map PostGIS geometry columns to NetTopologySuite types such as
                    // Point and MultiPolygon.
                    npgsqlOptions.UseNetTopologySuite();
                }).UseQueryTrackingBehavior(QueryTrackingBehavior.NoTracking), ServiceLifetime.Singleton);

            services.AddDbContextFactory<GeoSpatialContext>(options => options.UseNpgsql(servicesConnectionString,
                npgsqlOptions =>
                {
                    npgsqlOptions.UseNetTopologySuite();
                }).UseQueryTrackingBehavior(QueryTrackingBehavior.NoTracking), ServiceLifetime.Singleton);

            services.AddDbContextFactory<StateStatusContext>(options => options.UseNpgsql(servicesConnectionString,
                npgsqlOptions =>
                {
                    npgsqlOptions.UseNetTopologySuite();
                }).UseQueryTrackingBehavior(QueryTrackingBehavior.NoTracking), ServiceLifetime.Singleton);
            services.AddDbContextFactory<IoTTimescaleContext>(options => options.UseNpgsql(timescaleConnectionString,
                npgsqlOptions =>
                {
                    npgsqlOptions.UseNetTopologySuite();
                }).UseQueryTrackingBehavior(QueryTrackingBehavior.NoTracking), ServiceLifetime.Singleton);

            // These are the Microsoft.AspNetCore.Http.Json options used by minimal API endpoints,
            // not the MVC controller JSON settings.
            services.Configure<JsonOptions>(options =>
            {
                options.SerializerOptions.Converters.Add(new GeometryConverter());

                // By default a JsonConverter<T> claims only exactly T. The serializer uses the
                // first converter in this list that claims a type, so the order of these additions
                // matters where converters overlap.
                options.SerializerOptions.Converters.Add(new MultiLineStringConverter());
                options.SerializerOptions.Converters.Add(new MultiPolygonConverter());
                options.SerializerOptions.Converters.Add(new PointConverter());

                options.SerializerOptions.Converters.Add(new SafeDoubleConverter());
                options.SerializerOptions.Converters.Add(new SafeNullableDoubleConverter());
            });

            // Resolving IIoTServiceStore<GeoSpatialContext> builds
            // IoTServiceStore<GeoSpatialContext> with the singleton factory registered above. A
            // context type without a registered factory cannot be resolved.
            services.AddTransient(typeof(IIoTServiceStore<>), typeof(IoTServiceStore<>));
        }
    }
}
