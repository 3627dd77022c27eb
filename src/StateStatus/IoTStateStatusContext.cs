/*
 * Exposes a set of entity tables as queryable, tracked collections on one Entity Framework Core
 * context. A caller builds it from configured options, reads or changes rows through its DbSet
 * properties, and saves through the inherited DbContext methods. All sets share the context's
 * connection and change tracker, so one instance holds one unit of work.
 */
using Microsoft.EntityFrameworkCore;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;

namespace IoTServiceStore.StateStatus;

public partial class IoTStateStatusContext : DbContext
{
    /// <summary>
    /// All provider and connection settings come from the options passed in, so whoever creates the
    /// context must supply options typed for this context; the constructor adds no setup of its
    /// own.
    /// </summary>
    public IoTStateStatusContext(DbContextOptions<IoTStateStatusContext> options)
        : base(options)
    {
    }

    /// <summary>
    /// Each set is virtual so a subclass or test double can replace it, and Entity Framework fills
    /// these properties when the context is constructed.
    /// </summary>
    public virtual DbSet<AlmStatus> AlmStatuses { get; set; }

    public virtual DbSet<BayMapInf> BayMapInfs { get; set; }

    public virtual DbSet<BiDistance> BiDistances { get; set; }

    public virtual DbSet<BiDstSummary> BiDstSummaries { get; set; }

    public virtual DbSet<BiPdSummary> BiPdSummaries { get; set; }

    public virtual DbSet<BiProductivity> BiProductivities { get; set; }

    public virtual DbSet<BiTimSummary> BiTimSummaries { get; set; }

    public virtual DbSet<BiWorkWait> BiWorkWaits { get; set; }

    public virtual DbSet<BkMapInf> BkMapInfs { get; set; }

    public virtual DbSet<CntCurrent> CntCurrents { get; set; }

    public virtual DbSet<CntHist> CntHists { get; set; }

    public virtual DbSet<CodeMaster> CodeMasters { get; set; }

    /// <summary>
    /// These two sets map like any other entity, so changes to them go through the same change
    /// tracker as the other tables.
    /// </summary>
    public virtual DbSet<Databasechangelog> Databasechangelogs { get; set; }

    public virtual DbSet<Databasechangeloglock> Databasechangeloglocks { get; set; }

    public virtual DbSet<DnmGeofenceConf> DnmGeofenceConfs { get; set; }

    public virtual DbSet<DrvInfo> DrvInfos { get; set; }

    public virtual DbSet<EqAlarmHist> EqAlarmHists { get; set; }

    public virtual DbSet<EqAlarmStatus> EqAlarmStatuses { get; set; }

    public virtual DbSet<EqSpecification> EqSpecifications { get; set; }

    public virtual DbSet<EqStatus> EqStatuses { get; set; }

    public virtual DbSet<EqStatusLogged> EqStatusLoggeds { get; set; }

    public virtual DbSet<EtaRoute> EtaRoutes { get; set; }

    public virtual DbSet<EvtStpMntr> EvtStpMntrs { get; set; }

    public virtual DbSet<EvtStpMntrAud> EvtStpMntrAuds { get; set; }

    public virtual DbSet<FlConsumption> FlConsumptions { get; set; }

    public virtual DbSet<FlCstSummary> FlCstSummaries { get; set; }

    public virtual DbSet<GisGeofencePolicy> GisGeofencePolicies { get; set; }

    public virtual DbSet<ItvStatus> ItvStatuses { get; set; }

    public virtual DbSet<JobDetail> JobDetails { get; set; }

    public virtual DbSet<JobDetailHi> JobDetailHis { get; set; }

    public virtual DbSet<JobQuay> JobQuays { get; set; }

    public virtual DbSet<JobReefer> JobReefers { get; set; }

    public virtual DbSet<JobTruck> JobTrucks { get; set; }

    public virtual DbSet<JobYard> JobYards { get; set; }

    public virtual DbSet<LogInDriver> LogInDrivers { get; set; }

    public virtual DbSet<MchBrkStatus> MchBrkStatuses { get; set; }

    public virtual DbSet<MsgHist> MsgHists { get; set; }

    public virtual DbSet<OprColorCode> OprColorCodes { get; set; }

    public virtual DbSet<PlInfo> PlInfos { get; set; }

    public virtual DbSet<PorColorCode> PorColorCodes { get; set; }

    public virtual DbSet<QcLaneStatus> QcLaneStatuses { get; set; }

    public virtual DbSet<RowMapInf> RowMapInfs { get; set; }

    /// <summary>
    /// Queries on any set run only when enumerated, and changes reach the database only when
    /// SaveChanges is called.
    /// </summary>
    public virtual DbSet<VslStatus> VslStatuses { get; set; }

}
