/*
 * Maps the program's alarm, equipment, job, event, driver and summary tables to Entity Framework
 * Core entity sets, and gives each table that needs one its primary key. Callers read and write
 * through the DbSet properties. EF Core builds the model once per context type by running
 * OnModelCreating, which here only declares keys: single columns, composite keys whose property
 * order sets the order EF uses for Find and identity matching, and eight keyless sets. No provider
 * or connection is configured in this class, so both must come from the options given to the
 * second constructor.
 */
using Microsoft.EntityFrameworkCore;

namespace IoTServiceStore.StateStatus;

/// <summary>
/// Represents a database context for managing state status-related data.
/// </summary>
/// <remarks>The <c>StateStatusContext</c> class is a derived implementation of Entity Framework Core's <see
/// cref="DbContext"/>, providing access to database tables and entities related to state and equipment status
/// management. It includes configuration for various database tables, such as alarms, statuses, jobs, and equipment
/// data.</remarks>
public partial class StateStatusContext : DbContext
{
    /// <summary>
    /// Represents the context for managing state status-related database operations.
    /// </summary>
    /// <remarks>The <c>StateStatusContext</c> class is a derived implementation of <see
    /// cref="T:Microsoft.EntityFrameworkCore.DbContext"/> that provides access to various database tables and entities
    /// related to state and equipment status management. It includes properties for accessing and
    /// interacting with specific database tables, such as alarm codes, statuses, and equipment
    /// data.</remarks>
    public StateStatusContext()
    {
    }

    /// <summary>
    /// Represents the database context for managing state status-related data.
    /// </summary>
    /// <remarks>The <c>StateStatusContext</c> class is a derived implementation of Entity Framework Core's <see
    /// cref="T:Microsoft.EntityFrameworkCore.DbContext"/>. It provides access to various database tables  and entities
    /// related to state and equipment status management, including alarms, bay mapping, job details,  and device
    /// configurations. This context is designed to facilitate database operations  for systems that monitor and manage
    /// operational states and equipment statuses.</remarks>
    public StateStatusContext(DbContextOptions<StateStatusContext> options)
        : base(options)
    {
    }

    /// <summary>
    /// Each set is virtual, so a subclass or a mocking library can override it. Sets that have no
    /// matching entry in OnModelCreating get their key from EF Core conventions or data annotations
    /// on the entity class.
    /// </summary>
    public virtual DbSet<AlmCode> AlmCodes { get; set; }

    public virtual DbSet<AlmConf> AlmConfs { get; set; }

    public virtual DbSet<AlmStatus> AlmStatuses { get; set; }

    /// <summary>
    /// BayMapInf has no fluent configuration below, so EF Core finds its key by convention, such as
    /// a property named Id or BayMapInfId, or by a Key attribute. If none matches, model building
    /// throws when the context is first used.
    /// </summary>
    public virtual DbSet<BayMapInf> BayMapInfs { get; set; }

    public virtual DbSet<BiDistance> BiDistances { get; set; }

    public virtual DbSet<BiDstSummary> BiDstSummaries { get; set; }

    public virtual DbSet<BiPdSummary> BiPdSummaries { get; set; }

    public virtual DbSet<BiProductivity> BiProductivities { get; set; }

    public virtual DbSet<BiTimSummary> BiTimSummaries { get; set; }

    public virtual DbSet<BiWorkWait> BiWorkWaits { get; set; }

    public virtual DbSet<BkCngHistory> BkCngHistories { get; set; }

    public virtual DbSet<BkCngStatus> BkCngStatuses { get; set; }

    public virtual DbSet<BkMapInf> BkMapInfs { get; set; }

    public virtual DbSet<CntCurrent> CntCurrents { get; set; }

    public virtual DbSet<CntHist> CntHists { get; set; }

    public virtual DbSet<CodeMaster> CodeMasters { get; set; }

    /// <summary>
    /// Databasechangelog and Databasechangeloglock are also left out of OnModelCreating, so their
    /// keys depend on conventions or attributes on their entity classes.
    /// </summary>
    public virtual DbSet<Databasechangelog> Databasechangelogs { get; set; }

    public virtual DbSet<Databasechangeloglock> Databasechangeloglocks { get; set; }

    public virtual DbSet<DnmGeofenceConf> DnmGeofenceConfs { get; set; }

    public virtual DbSet<DrvInfo> DrvInfos { get; set; }

    public virtual DbSet<EqAlarmHist> EqAlarmHists { get; set; }

    public virtual DbSet<EqAlarmStatus> EqAlarmStatuses { get; set; }

    public virtual DbSet<EqSpecification> EqSpecifications { get; set; }

    public virtual DbSet<EqStatus> EqStatuses { get; set; }

    public virtual DbSet<EqStatusNew> EqStatusNews { get; set; }

    public virtual DbSet<EtaRoute> EtaRoutes { get; set; }

    public virtual DbSet<EventHideUser> EventHideUsers { get; set; }

    public virtual DbSet<EventProbablePerson> EventProbablePeople { get; set; }

    public virtual DbSet<EventResponder> EventResponders { get; set; }

    public virtual DbSet<EventSourceDatum> EventSourceData { get; set; }

    public virtual DbSet<EventStatus> EventStatuses { get; set; }

    public virtual DbSet<EvtStpMntr> EvtStpMntrs { get; set; }

    public virtual DbSet<EvtStpMntrAud> EvtStpMntrAuds { get; set; }

    public virtual DbSet<ExtUser> ExtUsers { get; set; }

    public virtual DbSet<ExtUserReg> ExtUserRegs { get; set; }

    public virtual DbSet<ExtUserRegDevice> ExtUserRegDevices { get; set; }

    public virtual DbSet<FlConsumption> FlConsumptions { get; set; }

    public virtual DbSet<FlCstSummary> FlCstSummaries { get; set; }

    public virtual DbSet<GisGeneralGeofence> GisGeneralGeofences { get; set; }

    public virtual DbSet<GisGeofencePolicy> GisGeofencePolicies { get; set; }

    public virtual DbSet<GisGeofenceStatus> GisGeofenceStatuses { get; set; }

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

    public virtual DbSet<OtrStatus> OtrStatuses { get; set; }

    public virtual DbSet<PlInfo> PlInfos { get; set; }

    public virtual DbSet<PorColorCode> PorColorCodes { get; set; }

    public virtual DbSet<PreExtUser> PreExtUsers { get; set; }

    public virtual DbSet<QcLaneStatus> QcLaneStatuses { get; set; }

    public virtual DbSet<RowMapInf> RowMapInfs { get; set; }

    public virtual DbSet<Shedlock> Shedlocks { get; set; }

    public virtual DbSet<TagConfig> TagConfigs { get; set; }

    public virtual DbSet<VslStatus> VslStatuses { get; set; }

    /// <summary>
    /// Adds no options, so the provider, connection string and any logging or tracking settings
    /// come only from the DbContextOptions passed to the constructor.
    /// </summary>
    protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder) { }

    /// <summary>
    /// Runs once per context type, and EF Core caches the result. Each block only declares how an
    /// entity is identified, with no column names, lengths, relationships or indexes, so those come
    /// from conventions or annotations on the entity classes.
    /// </summary>
    protected override void OnModelCreating(ModelBuilder modelBuilder)
    {
        modelBuilder.Entity<AlmCode>(entity =>
        {
            // Composite key property order matters. AlmCodes.Find takes its values in the order
            // AlmTmlId, AlmEqTp, AlmAlmCd. Two rows that share terminal and equipment type but
            // differ in AlmAlmCd are separate entities. Attaching two instances with all three
            // values equal to one context throws, because the change tracker allows one instance
            // per key.
            entity.HasKey(e => new { e.AlmTmlId, e.AlmEqTp, e.AlmAlmCd });
        });

        modelBuilder.Entity<AlmConf>(entity =>
        {
            entity.HasKey(e => new { e.AlmConfTmlId, e.AlmConfEqTpCd, e.AlmConfAlmTp });
        });

        modelBuilder.Entity<AlmStatus>(entity =>
        {
            // Four-part key, so the same alarm code can have one row per equipment number within a
            // terminal and type. For example, two machines of one type raising the same code give
            // two rows that differ only in AlmStvEqNo.
            entity.HasKey(e => new { e.AlmStTmlId, e.AlmStTpCd, e.AlmStvEqNo, e.AlmStAlmCode });
        });

        modelBuilder.Entity<BiDistance>(entity =>
        {
            // Keyless entity type: EF Core can query it, but it does not track its rows, so
            // SaveChanges cannot insert, update or delete them, and Find and navigations to it are
            // unavailable. The five Bi blocks after it and the two Fl blocks later are configured
            // the same way.
            entity.HasNoKey();
        });

        modelBuilder.Entity<BiDstSummary>(entity =>
        {
            entity.HasNoKey();
        });

        modelBuilder.Entity<BiPdSummary>(entity =>
        {
            entity.HasNoKey();
        });

        modelBuilder.Entity<BiProductivity>(entity =>
        {
            entity.HasNoKey();
        });

        modelBuilder.Entity<BiTimSummary>(entity =>
        {
            entity.HasNoKey();
        });

        modelBuilder.Entity<BiWorkWait>(entity =>
        {
            entity.HasNoKey();
        });

        modelBuilder.Entity<BkCngHistory>(entity =>
        {
            // Single-column key: each BkCngSeq value identifies exactly one history row. Find on
            // this set takes that one value.
            entity.HasKey(e => e.BkCngSeq);
        });

        modelBuilder.Entity<BkCngStatus>(entity =>
        {
            // Keyed by terminal and the BkCngBkId value, so each pair holds one current status
            // row, while BkCngHistories can hold many rows.
            entity.HasKey(e => new { e.BkCngTmlId, e.BkCngBkId });
        });

        modelBuilder.Entity<CntCurrent>(entity =>
        {
            entity.HasKey(e => new { e.CntCurTmlId, e.CntCurCntrNo });
        });

        modelBuilder.Entity<CntHist>(entity =>
        {
            entity.HasKey(e => e.CnHtId);
        });

        modelBuilder.Entity<CodeMaster>(entity =>
        {
            entity.HasKey(e => new { e.CdTmlId, e.CdCodeType, e.CdCode });
        });

        modelBuilder.Entity<DnmGeofenceConf>(entity =>
        {
            entity.HasKey(e => new { e.DnmTmlId, e.DnmGeoTp, e.DnmCnfNm });
        });

        modelBuilder.Entity<DrvInfo>(entity =>
        {
            entity.HasKey(e => new { e.DrvTmlId, e.DrvDrvId });
        });

        modelBuilder.Entity<EqAlarmStatus>(entity =>
        {
            // The key parts are the same as AlmStatus above, but they are declared on different
            // property names. Both tables let one equipment unit hold several alarm codes at once,
            // one row each.
            entity.HasKey(e => new { e.TmlId, e.EqType, e.EqNo, e.AlarmCode });
        });

        modelBuilder.Entity<EqSpecification>(entity =>
        {
            entity.HasKey(e => new { e.EqSpTmlId, e.EqSpEqNo });
        });

        modelBuilder.Entity<EqStatus>(entity =>
        {
            entity.HasKey(e => new { e.EqStTmlId, e.EqStEqNo });
        });

        modelBuilder.Entity<EqStatusNew>(entity =>
        {
            // Keyed by terminal and equipment number, like EqStatus, so each unit has at most one
            // row in each of the two tables.
            entity.HasKey(e => new { e.TerminalId, e.EqNo });
        });

        modelBuilder.Entity<EtaRoute>(entity =>
        {
            entity.HasKey(e => e.ErEtaId);
        });

        modelBuilder.Entity<EventHideUser>(entity =>
        {
            // One row per event and user pair. Adding the same pair twice to one context throws
            // before anything reaches the database.
            entity.HasKey(e => new { e.EventId, e.UserId });
        });

        modelBuilder.Entity<EventProbablePerson>(entity =>
        {
            // EventId plus Seq lets an event hold several probable-person rows. For example, (7,
            // 1) and (7, 2) are two rows for event 7. EventResponder below follows the same
            // pattern with ResponderSeq.
            entity.HasKey(e => new { e.EventId, e.Seq });
        });

        modelBuilder.Entity<EventResponder>(entity =>
        {
            entity.HasKey(e => new { e.EventId, e.ResponderSeq });
        });

        modelBuilder.Entity<EventSourceDatum>(entity =>
        {
            // Keyed by EventId alone, so each event has at most one source-data row, unlike the
            // sequenced tables above.
            entity.HasKey(e => e.EventId);
        });

        modelBuilder.Entity<EvtStpMntr>(entity =>
        {
            entity.HasKey(e => new { e.EvtKey, e.StpSeq });
        });

        modelBuilder.Entity<EvtStpMntrAud>(entity =>
        {
            // Rev comes first and is added to the EvtStpMntr key, so one EvtKey and StpSeq pair
            // can appear once per revision. For example, revisions 3 and 4 of the same step are
            // two separate rows.
            entity.HasKey(e => new { e.Rev, e.EvtKey, e.StpSeq });
        });

        modelBuilder.Entity<FlConsumption>(entity =>
        {
            // Keyless like the Bi sets: readable through queries, but never tracked or saved
            // through the context.
            entity.HasNoKey();
        });

        modelBuilder.Entity<FlCstSummary>(entity =>
        {
            entity.HasNoKey();
        });

        modelBuilder.Entity<GisGeofenceStatus>(entity =>
        {
            // Keyed by terminal, equipment type and number, so each unit has one geofence-status
            // row. GisGeneralGeofence and GisGeofencePolicy have no entries here and rely on
            // conventions.
            entity.HasKey(e => new { e.TmlId, e.EqType, e.EqNo });
        });

        modelBuilder.Entity<ItvStatus>(entity =>
        {
            // Keyed by ItvNo alone, with no terminal column, so one number maps to one row across
            // all terminals. OtrStatus below is keyed the same way.
            entity.HasKey(e => e.ItvNo);
        });

        modelBuilder.Entity<JobDetail>(entity =>
        {
            entity.HasKey(e => new { e.JbTmlId, e.JbKey });
        });

        modelBuilder.Entity<JobDetailHi>(entity =>
        {
            // JobDetail uses terminal plus JbKey, while this table uses its own DtlId. That lets
            // one job key appear in many rows here.
            entity.HasKey(e => e.DtlId);
        });

        modelBuilder.Entity<JobQuay>(entity =>
        {
            entity.HasKey(e => new { e.JbQcTmlId, e.JbQcJobId });
        });

        modelBuilder.Entity<JobReefer>(entity =>
        {
            entity.HasKey(e => new { e.JbRfTmlId, e.JbRfCntrNo });
        });

        modelBuilder.Entity<JobTruck>(entity =>
        {
            entity.HasKey(e => new { e.JbTkTmlId, e.JbTkJobId });
        });

        modelBuilder.Entity<JobYard>(entity =>
        {
            entity.HasKey(e => new { e.JbYdTmlId, e.JbYdJobId });
        });

        modelBuilder.Entity<LogInDriver>(entity =>
        {
            // Driver logins are identified by terminal and LogInSeqno, so one driver can have
            // several login rows, each with its own sequence number.
            entity.HasKey(e => new { e.LogTmlId, e.LogInSeqno });
        });

        modelBuilder.Entity<MchBrkStatus>(entity =>
        {
            entity.HasKey(e => new { e.BrkStTmlId, e.BrkStBrkSeq });
        });

        modelBuilder.Entity<MsgHist>(entity =>
        {
            entity.HasKey(e => e.MsgSeq);
        });

        modelBuilder.Entity<OprColorCode>(entity =>
        {
            entity.HasKey(e => new { e.OprTmlId, e.OprOprCd });
        });

        modelBuilder.Entity<OtrStatus>(entity =>
        {
            entity.HasKey(e => e.OtrNo);
        });

        modelBuilder.Entity<PlInfo>(entity =>
        {
            entity.HasKey(e => new { e.PlTmlId, e.PlName });
        });

        modelBuilder.Entity<PorColorCode>(entity =>
        {
            entity.HasKey(e => new { e.PorTmlId, e.PorPortCd });
        });

        modelBuilder.Entity<QcLaneStatus>(entity =>
        {
            entity.HasKey(e => new { e.QcLaneTmlId, e.QcLaneQcNo });
        });

        modelBuilder.Entity<Shedlock>(entity =>
        {
            // Keyed by Name, so each name has at most one row. Inserting a second row with an
            // existing name fails at the primary key.
            entity.HasKey(e => e.Name);
        });

        modelBuilder.Entity<TagConfig>(entity =>
        {
            entity.HasKey(e => new { e.TagTmlId, e.TagTagId });
        });

        modelBuilder.Entity<VslStatus>(entity =>
        {
            // Last block: keyed by terminal and VslVslCd. Any DbSet added above also needs a key
            // here, or a convention-matching key property, before the model can be built.
            entity.HasKey(e => new { e.VslTmlId, e.VslVslCd });
        });
    }
}
