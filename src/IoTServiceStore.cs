/*
 * Gives generic read access to the entity sets of any EF Core DbContext type. Each call gets its
 * own context from the injected factory. Query and QueryByTypeName return deferred queries bound
 * to that new context, while the other two methods finish their work and dispose their context.
 */
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace IoTServiceStore
{
    public class IoTServiceStore<TContext> : IIoTServiceStore<TContext> where TContext : DbContext
    {
        private readonly IDbContextFactory<TContext> dbContextFactory;
        public IoTServiceStore(IDbContextFactory<TContext> dbContextFactory)
        {
            this.dbContextFactory = dbContextFactory;
        }

        public IQueryable<TEntity> Query<TEntity>() where TEntity : class, new()
        {
            // The query runs against this context only when it is enumerated, so disposing the
            // context here would make enumeration fail. AsNoTracking keeps the results out of the
            // change tracker.
            return dbContextFactory.CreateDbContext().Set<TEntity>().AsNoTracking();
        }

        public IQueryable<object> QueryByTypeName(string typeName)
        {
            var context = dbContextFactory.CreateDbContext(); // Create a new instance of DbContext
            // Matches the CLR short name, case-sensitively, and takes the first hit, so "BiEq"
            // selects that entity type whatever its namespace.
            var type = context.Model.GetEntityTypes()
                                   .Select(e => e.ClrType)
                                   .FirstOrDefault(t => t.Name == typeName);

            if (type == null)
                throw new InvalidOperationException($"Type '{typeName}' not found in the DbContext.");

            // Use reflection to call Set<T>() dynamically
            var setMethod = typeof(DbContext)
                .GetMethods()
                .FirstOrDefault(m => m.Name == "Set" && m.IsGenericMethod && m.GetParameters().Length == 0);

            if (setMethod == null)
                throw new InvalidOperationException("Unable to find the generic 'Set' method on DbContext.");

            // For type BiEq this gives Set<BiEq>(). The filter above only accepts the
            // parameterless generic Set overload.
            var genericSetMethod = setMethod.MakeGenericMethod(type);
            // The cast holds through interface covariance, because entity types are reference
            // types.
            return (IQueryable<object>)genericSetMethod.Invoke(context, null);
        }

        public IEnumerable<string> GetAllEntityTypeNames()
        {
            using var context = dbContextFactory.CreateDbContext();
            // ToList runs before the using statement disposes the context. Contains is
            // case-sensitive, so a name like "BiJobHist" is still listed.
            return context.Model.GetEntityTypes()
                .Where(c=>!c.ClrType.Name.Contains("History"))
                .Select(e => e.ClrType.Name)
                .ToList();
        }
        public async Task<bool> CanDatabaseConnect()
        {
            await using var context = dbContextFactory.CreateDbContext();
            return await context.Database.CanConnectAsync();
        }
    }
}
