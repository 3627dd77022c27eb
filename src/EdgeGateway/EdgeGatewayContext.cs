/*
 * Entity Framework Core context that exposes one queryable, trackable set per entity type. Every
 * query and save made through an instance goes through these sets. OnConfiguring adds nothing, so
 * the database provider and connection must arrive through the options constructor before the
 * context is used.
 */
using Microsoft.EntityFrameworkCore;
using Npgsql.EntityFrameworkCore.PostgreSQL;

namespace IoTServiceStore.EdgeGateway;

/// <summary>
/// 数据库元数据结构描述
/// </summary>
public partial class EdgeGatewayContext : DbContext
{
    /// <summary>
    /// No options are supplied here and OnConfiguring adds none, so EF Core throws on the first
    /// query or save until a provider is configured.
    /// </summary>
    public EdgeGatewayContext()
    {
    }

    /// <summary>
    /// This is the path that supplies the provider and connection, for example when the context is
    /// registered with dependency injection and resolved there.
    /// </summary>
    public EdgeGatewayContext(DbContextOptions<EdgeGatewayContext> options)
        : base(options)
    {
    }

    /// <summary>
    /// EF Core assigns every public settable DbSet property when the context is constructed.
    /// Virtual members let a subclass or mock replace them.
    /// </summary>
    public virtual DbSet<BiMurdersConf> BiMurdersConfs { get; set; }

    public virtual DbSet<GwAlmCode> GwAlmCodes { get; set; }

    public virtual DbSet<GwAlmConf> GwAlmConfs { get; set; }

    public virtual DbSet<GwAuditLog> GwAuditLogs { get; set; }

    public virtual DbSet<GwCommon> GwCommons { get; set; }

    public virtual DbSet<GwDevice> GwDevices { get; set; }

    public virtual DbSet<GwDeviceLocation> GwDeviceLocations { get; set; }

    public virtual DbSet<GwDeviceMd> GwDeviceMds { get; set; }

    public virtual DbSet<GwDeviceStat> GwDeviceStats { get; set; }

    public virtual DbSet<GwEqMd> GwEqMds { get; set; }

    public virtual DbSet<GwEqMdPo> GwEqMdPos { get; set; }

    public virtual DbSet<GwEqMdSpec> GwEqMdSpecs { get; set; }

    public virtual DbSet<GwEqReq> GwEqReqs { get; set; }

    public virtual DbSet<GwErir> GwErirs { get; set; }

    public virtual DbSet<GwErirFile> GwErirFiles { get; set; }

    public virtual DbSet<GwErirProbablePerson> GwErirProbablePeople { get; set; }

    public virtual DbSet<GwEventCode> GwEventCodes { get; set; }

    public virtual DbSet<GwEventConfig> GwEventConfigs { get; set; }

    public virtual DbSet<GwEventDeviceMd> GwEventDeviceMds { get; set; }

    public virtual DbSet<GwExtService> GwExtServices { get; set; }

    public virtual DbSet<GwExtServiceStatus> GwExtServiceStatuses { get; set; }

    public virtual DbSet<GwFw> GwFws { get; set; }

    public virtual DbSet<GwFwFile> GwFwFiles { get; set; }

    public virtual DbSet<GwGp> GwGps { get; set; }

    public virtual DbSet<GwGpDevice> GwGpDevices { get; set; }

    public virtual DbSet<GwMetum> GwMeta { get; set; }

    public virtual DbSet<GwPdsAdmHist> GwPdsAdmHists { get; set; }

    public virtual DbSet<GwPdsAdminConfig> GwPdsAdminConfigs { get; set; }

    public virtual DbSet<GwSiteLocation> GwSiteLocations { get; set; }

    public virtual DbSet<TinyUser> TinyUsers { get; set; }

    public virtual DbSet<TinyUserRole> TinyUserRoles { get; set; }

    public virtual DbSet<UserSession> UserSessions { get; set; }

    /// <summary>
    /// The empty body keeps a context built without options unconfigured.
    /// </summary>
    protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder)
    { }
}
