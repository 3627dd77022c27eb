using Microsoft.EntityFrameworkCore;

namespace IoTServiceStore;

/// <summary>
/// EF Core 모델에 독립적인 IoT Service Store 인터페이스입니다.
/// </summary>
public interface IIoTServiceStore<TContext> where TContext : DbContext
{
    /// <summary>
    /// 지정된 엔터티 타입에 대한 IQueryable 쿼리를 동적으로 생성합니다.
    /// </summary>
    /// <typeparam name="TEntity">쿼리할 엔터티의 타입</typeparam>
    /// <returns>쿼리 가능한 엔터티의 IQueryable</returns>
    IQueryable<TEntity> Query<TEntity>() where TEntity : class, new();

    IQueryable<object> QueryByTypeName(string typeName);

    IEnumerable<string> GetAllEntityTypeNames();

    Task<bool> CanDatabaseConnect();
}
