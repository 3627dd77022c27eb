/*
 * Maps a PostgreSQL database into Entity Framework Core: the class exposes one DbSet per table,
 * and OnModelCreating binds each entity type to its snake_case table, columns, store types,
 * defaults and indexes. Every entity type is configured keyless, so EF Core can query these tables
 * but never tracks, adds, updates or deletes their rows through SaveChanges. Most msg_ tables
 * share one layout: a jsonb contents column with a GIN index, a group of varchar(50) fields, the
 * uidt value and two timestamp columns. The tiot_ tables have their own column sets, several of
 * them with database-side now() or literal defaults. EF Core builds the model once per context
 * type and caches it, so a change here takes effect at the next start, and the database schema
 * changes only through migrations or schema creation.
 */
using System;
using Microsoft.EntityFrameworkCore;

namespace IoTServiceStore.Timescale;

/// <summary>
/// Derives from DbContext, so an instance is a unit of work that holds a connection and query
/// state. EF Core does not make a DbContext safe for concurrent calls, so each parallel operation
/// needs its own instance, not one shared across threads.
/// </summary>
public class IoTTimescaleContext : DbContext
{
    /// <summary>
    /// Takes options typed to this context, so the provider and connection string come from whoever
    /// builds the options. Those options must use the Npgsql provider, because the extension,
    /// jsonb, gin and now() settings below are PostgreSQL-specific.
    /// </summary>
    public IoTTimescaleContext(DbContextOptions<IoTTimescaleContext> options)
        : base(options)
    {
    }

    /// <summary>
    /// Each set is virtual so a subclass or test double can override it. The DbContext base
    /// constructor assigns these properties through their setters. Because every entity here is
    /// keyless, Find cannot be used on any set, and queries return untracked objects, so changing a
    /// returned object and then calling SaveChanges writes nothing.
    /// </summary>
    public virtual DbSet<DeviceEvent> DeviceEvents { get; set; }

    public virtual DbSet<MsgAbb> MsgAbbs { get; set; }

    public virtual DbSet<MsgBiIn> MsgBiIns { get; set; }

    public virtual DbSet<MsgEdgeIn> MsgEdgeIns { get; set; }

    /// <summary>
    /// Backed by msg_eq_agg_5min, the one msg_ table here with the extra cons and dist columns and
    /// a fifth index on eqnm.
    /// </summary>
    public virtual DbSet<MsgEqAgg5min> MsgEqAgg5mins { get; set; }

    public virtual DbSet<MsgEqIn> MsgEqIns { get; set; }

    public virtual DbSet<MsgEventHistory> MsgEventHistories { get; set; }

    public virtual DbSet<MsgGisIn> MsgGisIns { get; set; }

    public virtual DbSet<MsgIntIn> MsgIntIns { get; set; }

    public virtual DbSet<MsgIrisError> MsgIrisErrors { get; set; }

    public virtual DbSet<MsgJobDiscrepancy> MsgJobDiscrepancies { get; set; }

    public virtual DbSet<MsgJobIn> MsgJobIns { get; set; }

    public virtual DbSet<MsgPeriodicArmgc> MsgPeriodicArmgcs { get; set; }

    public virtual DbSet<MsgPeriodicHistory> MsgPeriodicHistories { get; set; }

    public virtual DbSet<MsgPeriodicQc> MsgPeriodicQcs { get; set; }

    public virtual DbSet<MsgPeriodicRtl> MsgPeriodicRtls { get; set; }

    /// <summary>
    /// Maps msg_periodic_rtls_all, a separate table from the one behind MsgPeriodicRtls even though
    /// both have the same columns, so a query on one never sees the rows of the other.
    /// </summary>
    public virtual DbSet<MsgPeriodicRtlsAll> MsgPeriodicRtlsAlls { get; set; }

    public virtual DbSet<MsgRfid> MsgRfids { get; set; }

    public virtual DbSet<MsgRfidHist> MsgRfidHists { get; set; }

    /// <summary>
    /// Its table is the only msg_ table with a five-column composite index, which is set up in the
    /// MsgTiotAlarm block below.
    /// </summary>
    public virtual DbSet<MsgTiotAlarm> MsgTiotAlarms { get; set; }

    public virtual DbSet<MsgTiotDelayed> MsgTiotDelayeds { get; set; }

    public virtual DbSet<MsgTiotError> MsgTiotErrors { get; set; }

    public virtual DbSet<MsgTiotEvent> MsgTiotEvents { get; set; }

    public virtual DbSet<MsgTosIn> MsgTosIns { get; set; }

    public virtual DbSet<MsgTosOut> MsgTosOuts { get; set; }

    public virtual DbSet<MsgVtEvent> MsgVtEvents { get; set; }

    /// <summary>
    /// The sets from here to the end map tiot_ tables, each with its own columns. TiotKpis is the
    /// only one of them whose table gets indexes.
    /// </summary>
    public virtual DbSet<TiotBorderStatus> TiotBorderStatuses { get; set; }

    public virtual DbSet<TiotItvStatus> TiotItvStatuses { get; set; }

    public virtual DbSet<TiotJobTimeInterval> TiotJobTimeIntervals { get; set; }

    public virtual DbSet<TiotJobTimeIntervalStat> TiotJobTimeIntervalStats { get; set; }

    public virtual DbSet<TiotJobcycle> TiotJobcycles { get; set; }

    /// <summary>
    /// TiotKpi has an Id column generated by the database, yet it is still keyless, so Id does not
    /// let EF Core track or find a single row.
    /// </summary>
    public virtual DbSet<TiotKpi> TiotKpis { get; set; }

    public virtual DbSet<TiotScheduler> TiotSchedulers { get; set; }

    public virtual DbSet<TiotSchedulerErr> TiotSchedulerErrs { get; set; }

    /// <summary>
    /// Runs when EF Core first builds the model for this context type, and the result is reused by
    /// every later instance, so per-instance state cannot change the mapping. The order of the
    /// Entity blocks does not matter. Inside a HasIndex call, the order of the properties in the
    /// anonymous object sets the index column order, and the IsDescending flags follow that same
    /// order.
    /// </summary>
    protected override void OnModelCreating(ModelBuilder modelBuilder)
    {
        // Records the PostgreSQL extensions the database needs. Migrations and schema creation
        // emit them as CREATE EXTENSION IF NOT EXISTS, and nothing is checked when queries run. In
        // the two-argument calls the schema comes first, so postgis_tiger_geocoder goes into
        // schema tiger and postgis_topology into topology. postgis_tiger_geocoder itself depends
        // on postgis and fuzzystrmatch, which appear earlier in this list.
        modelBuilder
            .HasPostgresExtension("fuzzystrmatch")
            .HasPostgresExtension("hstore")
            .HasPostgresExtension("pg_stat_statements")
            .HasPostgresExtension("postgis")
            .HasPostgresExtension("timescaledb")
            .HasPostgresExtension("tiger", "postgis_tiger_geocoder")
            .HasPostgresExtension("topology", "postgis_topology");

        // device_event differs from the msg_ tables. It has evt_cd, evt_dtl and teid but no eqnm,
        // eqty, tgrp, topic or vers, it has no GIN index on contents, and each of its columns
        // carries a database comment.
        modelBuilder.Entity<DeviceEvent>(entity =>
        {
            // Keyless mapping means EF Core never tracks these rows. Each query builds fresh
            // objects, and duplicate rows in the table come back as separate instances. Calling
            // Add on a keyless type throws, so rows must be written through raw SQL or another
            // path.
            entity.HasNoKey().ToTable("device_event");

            // A B-tree on create_time stored in descending order, so ORDER BY create_time DESC
            // LIMIT 10 can read the first ten index entries in order. IsDescending with no
            // arguments marks every column of the index descending, which here is the single
            // column.
            entity.HasIndex(e => e.CreateTime, "device_event_create_time_idx").IsDescending();

            // The flags pair with the columns by position: deid ascending, utct descending, type
            // and evt_cd ascending. There must be one flag per column, four here, or the model is
            // rejected. A query with deid = X and ORDER BY utct DESC can walk this index in order.
            // A filter on type alone does not match the leading column, so this index cannot
            // narrow that search.
            entity.HasIndex(e => new { e.Deid, e.Utct, e.Type, e.EvtCd }, "device_event_idx_01").IsDescending(false, true, false, false);

            // HasComment becomes a column comment in migrations and has no effect on queries.
            // jsonb stores the parsed document, so the key order and whitespace of the incoming
            // text are not kept, and when an object has duplicate keys only the last value
            // survives.
            entity.Property(e => e.Contents).HasComment("Device message").HasColumnType("jsonb").HasColumnName("contents");
            // timestamp without time zone stores the value with no offset and PostgreSQL applies
            // no zone conversion, so readers must know which clock the writer used. utct below
            // uses the same type.
            entity.Property(e => e.CreateTime).HasComment("Create timestamp").HasColumnType("timestamp without time zone").HasColumnName("create_time");
            // HasMaxLength on a string property maps to character varying(n) in Npgsql. EF Core
            // does not check the length before sending. PostgreSQL rejects a longer value on
            // insert unless the extra characters are all spaces.
            entity.Property(e => e.Deid).HasMaxLength(50).HasComment("Device id").HasColumnName("deid");
            // Five characters at most. The type column's comment lists EVENT, ALARM and ERROR,
            // each exactly five letters, so they fit, but a six-letter label would fail on insert.
            entity.Property(e => e.EvtCd).HasMaxLength(5).HasComment("Event code").HasColumnName("evt_cd");
            // evt_dtl allows 2000 characters, the widest bounded string in this model. Detail text
            // beyond that must be cut before insert or the statement fails.
            entity.Property(e => e.EvtDtl).HasMaxLength(2000).HasComment("Event detail").HasColumnName("evt_dtl");
            entity.Property(e => e.Teid).HasMaxLength(50).HasComment("Terminal id").HasColumnName("teid");
            entity.Property(e => e.Type).HasMaxLength(5).HasComment("Event type(EVENT, ALARM, ERROR)").HasColumnName("type");
            // No column type is given, so the store type follows the CLR type of the property
            // through the provider's default mapping. The same holds for uidt in every msg_ table
            // below.
            entity.Property(e => e.Uidt).HasComment("UTC (long)").HasColumnName("uidt");
            entity.Property(e => e.Utct).HasComment("UTC (timestamp)").HasColumnType("timestamp without time zone").HasColumnName("utct");
        });

        // msg_abb sets the layout that most msg_ tables below repeat: twelve columns, eight of
        // them varchar(50), plus four indexes on contents, create_time, teid and utct.
        modelBuilder.Entity<MsgAbb>(entity =>
        {
            entity.HasNoKey().ToTable("msg_abb");

            // A GIN index on jsonb lets PostgreSQL answer containment and key-existence operators,
            // such as contents @> a JSON object or contents ? a key name, without scanning the
            // whole table. Ordering by contents or comparing it for plain equality gains nothing
            // from this index.
            entity.HasIndex(e => e.Contents, "msg_abb_contents_idx").HasMethod("gin");

            entity.HasIndex(e => e.CreateTime, "msg_abb_create_time_idx").IsDescending();

            // With no method named, PostgreSQL builds a B-tree. Separate indexes on teid and utct
            // each serve equality and range filters on one column. A filter on both can use one
            // index and recheck the other condition, or combine the two through a bitmap scan.
            entity.HasIndex(e => e.Teid, "msg_abb_teid_idx");

            entity.HasIndex(e => e.Utct, "msg_abb_utct_idx");

            entity.Property(e => e.Contents).HasColumnType("jsonb").HasColumnName("contents");
            entity.Property(e => e.CreateTime).HasColumnType("timestamp without time zone").HasColumnName("create_time");
            entity.Property(e => e.Deid).HasMaxLength(50).HasColumnName("deid");
            entity.Property(e => e.Eqnm).HasMaxLength(50).HasColumnName("eqnm");
            entity.Property(e => e.Eqty).HasMaxLength(50).HasColumnName("eqty");
            entity.Property(e => e.Teid).HasMaxLength(50).HasColumnName("teid");
            entity.Property(e => e.Tgrp).HasMaxLength(50).HasColumnName("tgrp");
            entity.Property(e => e.Topic).HasMaxLength(50).HasColumnName("topic");
            entity.Property(e => e.Type).HasMaxLength(50).HasColumnName("type");
            entity.Property(e => e.Uidt).HasColumnName("uidt");
            entity.Property(e => e.Utct).HasColumnType("timestamp without time zone").HasColumnName("utct");
            entity.Property(e => e.Vers).HasMaxLength(50).HasColumnName("vers");
        });

        // Same columns and indexes as msg_abb, with only the table and index names changed. The
        // index names are given explicitly, so migrations create and alter indexes under exactly
        // these names, and they must match the names already in the database.
        modelBuilder.Entity<MsgBiIn>(entity =>
        {
            entity.HasNoKey().ToTable("msg_bi_in");

            entity.HasIndex(e => e.Contents, "msg_bi_in_contents_idx").HasMethod("gin");

            entity.HasIndex(e => e.CreateTime, "msg_bi_in_create_time_idx").IsDescending();

            entity.HasIndex(e => e.Teid, "msg_bi_in_teid_idx");

            entity.HasIndex(e => e.Utct, "msg_bi_in_utct_idx");

            entity.Property(e => e.Contents).HasColumnType("jsonb").HasColumnName("contents");
            entity.Property(e => e.CreateTime).HasColumnType("timestamp without time zone").HasColumnName("create_time");
            entity.Property(e => e.Deid).HasMaxLength(50).HasColumnName("deid");
            entity.Property(e => e.Eqnm).HasMaxLength(50).HasColumnName("eqnm");
            entity.Property(e => e.Eqty).HasMaxLength(50).HasColumnName("eqty");
            entity.Property(e => e.Teid).HasMaxLength(50).HasColumnName("teid");
            entity.Property(e => e.Tgrp).HasMaxLength(50).HasColumnName("tgrp");
            entity.Property(e => e.Topic).HasMaxLength(50).HasColumnName("topic");
            entity.Property(e => e.Type).HasMaxLength(50).HasColumnName("type");
            entity.Property(e => e.Uidt).HasColumnName("uidt");
            entity.Property(e => e.Utct).HasColumnType("timestamp without time zone").HasColumnName("utct");
            entity.Property(e => e.Vers).HasMaxLength(50).HasColumnName("vers");
        });

        // Same layout again. No configuration is shared between entity types, so adding a column
        // to the common layout means adding the same Property call to every block that should have
        // it.
        modelBuilder.Entity<MsgEdgeIn>(entity =>
        {
            entity.HasNoKey().ToTable("msg_edge_in");

            entity.HasIndex(e => e.Contents, "msg_edge_in_contents_idx").HasMethod("gin");

            entity.HasIndex(e => e.CreateTime, "msg_edge_in_create_time_idx").IsDescending();

            entity.HasIndex(e => e.Teid, "msg_edge_in_teid_idx");

            entity.HasIndex(e => e.Utct, "msg_edge_in_utct_idx");

            entity.Property(e => e.Contents).HasColumnType("jsonb").HasColumnName("contents");
            entity.Property(e => e.CreateTime).HasColumnType("timestamp without time zone").HasColumnName("create_time");
            entity.Property(e => e.Deid).HasMaxLength(50).HasColumnName("deid");
            entity.Property(e => e.Eqnm).HasMaxLength(50).HasColumnName("eqnm");
            entity.Property(e => e.Eqty).HasMaxLength(50).HasColumnName("eqty");
            entity.Property(e => e.Teid).HasMaxLength(50).HasColumnName("teid");
            entity.Property(e => e.Tgrp).HasMaxLength(50).HasColumnName("tgrp");
            entity.Property(e => e.Topic).HasMaxLength(50).HasColumnName("topic");
            entity.Property(e => e.Type).HasMaxLength(50).HasColumnName("type");
            entity.Property(e => e.Uidt).HasColumnName("uidt");
            entity.Property(e => e.Utct).HasColumnType("timestamp without time zone").HasColumnName("utct");
            entity.Property(e => e.Vers).HasMaxLength(50).HasColumnName("vers");
        });

        modelBuilder.Entity<MsgEqAgg5min>(entity =>
        {
            entity.HasNoKey().ToTable("msg_eq_agg_5min");

            entity.HasIndex(e => e.Contents, "msg_eq_agg_5min_contents_idx").HasMethod("gin");

            entity.HasIndex(e => e.CreateTime, "msg_eq_agg_5min_create_time_idx").IsDescending();

            // An index on eqnm only for this table, which serves equality or range filters on that
            // column. Other msg_ tables filtering on eqnm have no matching index and fall back to
            // other plans.
            entity.HasIndex(e => e.Eqnm, "msg_eq_agg_5min_eqnm_idx");

            entity.HasIndex(e => e.Teid, "msg_eq_agg_5min_teid_idx");

            entity.HasIndex(e => e.Utct, "msg_eq_agg_5min_utct_idx");

            // cons and dist have no HasColumnType or length, so their store types come entirely
            // from the CLR property types through the provider mapping.
            entity.Property(e => e.Cons).HasColumnName("cons");
            entity.Property(e => e.Contents).HasColumnType("jsonb").HasColumnName("contents");
            entity.Property(e => e.CreateTime).HasColumnType("timestamp without time zone").HasColumnName("create_time");
            entity.Property(e => e.Deid).HasMaxLength(50).HasColumnName("deid");
            entity.Property(e => e.Dist).HasColumnName("dist");
            entity.Property(e => e.Eqnm).HasMaxLength(50).HasColumnName("eqnm");
            entity.Property(e => e.Eqty).HasMaxLength(50).HasColumnName("eqty");
            entity.Property(e => e.Teid).HasMaxLength(50).HasColumnName("teid");
            entity.Property(e => e.Tgrp).HasMaxLength(50).HasColumnName("tgrp");
            entity.Property(e => e.Topic).HasMaxLength(50).HasColumnName("topic");
            entity.Property(e => e.Type).HasMaxLength(50).HasColumnName("type");
            entity.Property(e => e.Uidt).HasColumnName("uidt");
            entity.Property(e => e.Utct).HasColumnType("timestamp without time zone").HasColumnName("utct");
            entity.Property(e => e.Vers).HasMaxLength(50).HasColumnName("vers");
        });

        // msg_eq_in has the shared layout without the cons and dist columns or the eqnm index of
        // msg_eq_agg_5min, so aggregate-style columns cannot be read from it through this mapping.
        modelBuilder.Entity<MsgEqIn>(entity =>
        {
            entity.HasNoKey().ToTable("msg_eq_in");

            entity.HasIndex(e => e.Contents, "msg_eq_in_contents_idx").HasMethod("gin");

            entity.HasIndex(e => e.CreateTime, "msg_eq_in_create_time_idx").IsDescending();

            entity.HasIndex(e => e.Teid, "msg_eq_in_teid_idx");

            entity.HasIndex(e => e.Utct, "msg_eq_in_utct_idx");

            entity.Property(e => e.Contents).HasColumnType("jsonb").HasColumnName("contents");
            entity.Property(e => e.CreateTime).HasColumnType("timestamp without time zone").HasColumnName("create_time");
            entity.Property(e => e.Deid).HasMaxLength(50).HasColumnName("deid");
            entity.Property(e => e.Eqnm).HasMaxLength(50).HasColumnName("eqnm");
            entity.Property(e => e.Eqty).HasMaxLength(50).HasColumnName("eqty");
            entity.Property(e => e.Teid).HasMaxLength(50).HasColumnName("teid");
            entity.Property(e => e.Tgrp).HasMaxLength(50).HasColumnName("tgrp");
            entity.Property(e => e.Topic).HasMaxLength(50).HasColumnName("topic");
            entity.Property(e => e.Type).HasMaxLength(50).HasColumnName("type");
            entity.Property(e => e.Uidt).HasColumnName("uidt");
            entity.Property(e => e.Utct).HasColumnType("timestamp without time zone").HasColumnName("utct");
            entity.Property(e => e.Vers).HasMaxLength(50).HasColumnName("vers");
        });

        modelBuilder.Entity<MsgEventHistory>(entity =>
        {
            entity.HasNoKey().ToTable("msg_event_history");

            entity.HasIndex(e => e.Contents, "msg_event_history_contents_idx").HasMethod("gin");

            entity.HasIndex(e => e.CreateTime, "msg_event_history_create_time_idx").IsDescending();

            entity.HasIndex(e => e.Teid, "msg_event_history_teid_idx");

            entity.HasIndex(e => e.Utct, "msg_event_history_utct_idx");

            entity.Property(e => e.Contents).HasColumnType("jsonb").HasColumnName("contents");
            entity.Property(e => e.CreateTime).HasColumnType("timestamp without time zone").HasColumnName("create_time");
            entity.Property(e => e.Deid).HasMaxLength(50).HasColumnName("deid");
            entity.Property(e => e.Eqnm).HasMaxLength(50).HasColumnName("eqnm");
            entity.Property(e => e.Eqty).HasMaxLength(50).HasColumnName("eqty");
            entity.Property(e => e.Teid).HasMaxLength(50).HasColumnName("teid");
            entity.Property(e => e.Tgrp).HasMaxLength(50).HasColumnName("tgrp");
            entity.Property(e => e.Topic).HasMaxLength(50).HasColumnName("topic");
            entity.Property(e => e.Type).HasMaxLength(50).HasColumnName("type");
            entity.Property(e => e.Uidt).HasColumnName("uidt");
            entity.Property(e => e.Utct).HasColumnType("timestamp without time zone").HasColumnName("utct");
            entity.Property(e => e.Vers).HasMaxLength(50).HasColumnName("vers");
        });

        // No property anywhere in this model calls IsRequired, so whether a column allows null
        // follows from the CLR property types and nullable reference settings, not from this
        // configuration.
        modelBuilder.Entity<MsgGisIn>(entity =>
        {
            entity.HasNoKey().ToTable("msg_gis_in");

            entity.HasIndex(e => e.Contents, "msg_gis_in_contents_idx").HasMethod("gin");

            entity.HasIndex(e => e.CreateTime, "msg_gis_in_create_time_idx").IsDescending();

            entity.HasIndex(e => e.Teid, "msg_gis_in_teid_idx");

            entity.HasIndex(e => e.Utct, "msg_gis_in_utct_idx");

            entity.Property(e => e.Contents).HasColumnType("jsonb").HasColumnName("contents");
            entity.Property(e => e.CreateTime).HasColumnType("timestamp without time zone").HasColumnName("create_time");
            entity.Property(e => e.Deid).HasMaxLength(50).HasColumnName("deid");
            entity.Property(e => e.Eqnm).HasMaxLength(50).HasColumnName("eqnm");
            entity.Property(e => e.Eqty).HasMaxLength(50).HasColumnName("eqty");
            entity.Property(e => e.Teid).HasMaxLength(50).HasColumnName("teid");
            entity.Property(e => e.Tgrp).HasMaxLength(50).HasColumnName("tgrp");
            entity.Property(e => e.Topic).HasMaxLength(50).HasColumnName("topic");
            entity.Property(e => e.Type).HasMaxLength(50).HasColumnName("type");
            entity.Property(e => e.Uidt).HasColumnName("uidt");
            entity.Property(e => e.Utct).HasColumnType("timestamp without time zone").HasColumnName("utct");
            entity.Property(e => e.Vers).HasMaxLength(50).HasColumnName("vers");
        });

        // HasColumnName on every property pins the snake_case names. Without it EF Core would use
        // the property names, such as CreateTime instead of create_time, and PostgreSQL treats the
        // quoted mixed-case name as a different identifier, so queries would fail.
        modelBuilder.Entity<MsgIntIn>(entity =>
        {
            entity.HasNoKey().ToTable("msg_int_in");

            entity.HasIndex(e => e.Contents, "msg_int_in_contents_idx").HasMethod("gin");

            entity.HasIndex(e => e.CreateTime, "msg_int_in_create_time_idx").IsDescending();

            entity.HasIndex(e => e.Teid, "msg_int_in_teid_idx");

            entity.HasIndex(e => e.Utct, "msg_int_in_utct_idx");

            entity.Property(e => e.Contents).HasColumnType("jsonb").HasColumnName("contents");
            entity.Property(e => e.CreateTime).HasColumnType("timestamp without time zone").HasColumnName("create_time");
            entity.Property(e => e.Deid).HasMaxLength(50).HasColumnName("deid");
            entity.Property(e => e.Eqnm).HasMaxLength(50).HasColumnName("eqnm");
            entity.Property(e => e.Eqty).HasMaxLength(50).HasColumnName("eqty");
            entity.Property(e => e.Teid).HasMaxLength(50).HasColumnName("teid");
            entity.Property(e => e.Tgrp).HasMaxLength(50).HasColumnName("tgrp");
            entity.Property(e => e.Topic).HasMaxLength(50).HasColumnName("topic");
            entity.Property(e => e.Type).HasMaxLength(50).HasColumnName("type");
            entity.Property(e => e.Uidt).HasColumnName("uidt");
            entity.Property(e => e.Utct).HasColumnType("timestamp without time zone").HasColumnName("utct");
            entity.Property(e => e.Vers).HasMaxLength(50).HasColumnName("vers");
        });

        // Only contents and the two timestamps get an explicit HasColumnType. The other string
        // columns take their store type from HasMaxLength, which yields character varying(50).
        modelBuilder.Entity<MsgIrisError>(entity =>
        {
            entity.HasNoKey().ToTable("msg_iris_error");

            entity.HasIndex(e => e.Contents, "msg_iris_error_contents_idx").HasMethod("gin");

            entity.HasIndex(e => e.CreateTime, "msg_iris_error_create_time_idx").IsDescending();

            entity.HasIndex(e => e.Teid, "msg_iris_error_teid_idx");

            entity.HasIndex(e => e.Utct, "msg_iris_error_utct_idx");

            entity.Property(e => e.Contents).HasColumnType("jsonb").HasColumnName("contents");
            entity.Property(e => e.CreateTime).HasColumnType("timestamp without time zone").HasColumnName("create_time");
            entity.Property(e => e.Deid).HasMaxLength(50).HasColumnName("deid");
            entity.Property(e => e.Eqnm).HasMaxLength(50).HasColumnName("eqnm");
            entity.Property(e => e.Eqty).HasMaxLength(50).HasColumnName("eqty");
            entity.Property(e => e.Teid).HasMaxLength(50).HasColumnName("teid");
            entity.Property(e => e.Tgrp).HasMaxLength(50).HasColumnName("tgrp");
            entity.Property(e => e.Topic).HasMaxLength(50).HasColumnName("topic");
            entity.Property(e => e.Type).HasMaxLength(50).HasColumnName("type");
            entity.Property(e => e.Uidt).HasColumnName("uidt");
            entity.Property(e => e.Utct).HasColumnType("timestamp without time zone").HasColumnName("utct");
            entity.Property(e => e.Vers).HasMaxLength(50).HasColumnName("vers");
        });

        // The utct index is ascending while create_time is descending. A newest-first sort on utct
        // is still served, because PostgreSQL can scan a B-tree backward.
        modelBuilder.Entity<MsgJobDiscrepancy>(entity =>
        {
            entity.HasNoKey().ToTable("msg_job_discrepancy");

            entity.HasIndex(e => e.Contents, "msg_job_discrepancy_contents_idx").HasMethod("gin");

            entity.HasIndex(e => e.CreateTime, "msg_job_discrepancy_create_time_idx").IsDescending();

            entity.HasIndex(e => e.Teid, "msg_job_discrepancy_teid_idx");

            entity.HasIndex(e => e.Utct, "msg_job_discrepancy_utct_idx");

            entity.Property(e => e.Contents).HasColumnType("jsonb").HasColumnName("contents");
            entity.Property(e => e.CreateTime).HasColumnType("timestamp without time zone").HasColumnName("create_time");
            entity.Property(e => e.Deid).HasMaxLength(50).HasColumnName("deid");
            entity.Property(e => e.Eqnm).HasMaxLength(50).HasColumnName("eqnm");
            entity.Property(e => e.Eqty).HasMaxLength(50).HasColumnName("eqty");
            entity.Property(e => e.Teid).HasMaxLength(50).HasColumnName("teid");
            entity.Property(e => e.Tgrp).HasMaxLength(50).HasColumnName("tgrp");
            entity.Property(e => e.Topic).HasMaxLength(50).HasColumnName("topic");
            entity.Property(e => e.Type).HasMaxLength(50).HasColumnName("type");
            entity.Property(e => e.Uidt).HasColumnName("uidt");
            entity.Property(e => e.Utct).HasColumnType("timestamp without time zone").HasColumnName("utct");
            entity.Property(e => e.Vers).HasMaxLength(50).HasColumnName("vers");
        });

        modelBuilder.Entity<MsgJobIn>(entity =>
        {
            entity.HasNoKey().ToTable("msg_job_in");

            entity.HasIndex(e => e.Contents, "msg_job_in_contents_idx").HasMethod("gin");

            entity.HasIndex(e => e.CreateTime, "msg_job_in_create_time_idx").IsDescending();

            entity.HasIndex(e => e.Teid, "msg_job_in_teid_idx");

            entity.HasIndex(e => e.Utct, "msg_job_in_utct_idx");

            entity.Property(e => e.Contents).HasColumnType("jsonb").HasColumnName("contents");
            entity.Property(e => e.CreateTime).HasColumnType("timestamp without time zone").HasColumnName("create_time");
            entity.Property(e => e.Deid).HasMaxLength(50).HasColumnName("deid");
            entity.Property(e => e.Eqnm).HasMaxLength(50).HasColumnName("eqnm");
            entity.Property(e => e.Eqty).HasMaxLength(50).HasColumnName("eqty");
            entity.Property(e => e.Teid).HasMaxLength(50).HasColumnName("teid");
            entity.Property(e => e.Tgrp).HasMaxLength(50).HasColumnName("tgrp");
            entity.Property(e => e.Topic).HasMaxLength(50).HasColumnName("topic");
            entity.Property(e => e.Type).HasMaxLength(50).HasColumnName("type");
            entity.Property(e => e.Uidt).HasColumnName("uidt");
            entity.Property(e => e.Utct).HasColumnType("timestamp without time zone").HasColumnName("utct");
            entity.Property(e => e.Vers).HasMaxLength(50).HasColumnName("vers");
        });

        // Another copy of the shared layout. The table and its index names all share the
        // msg_periodic_armgc prefix, so renaming the table in the database means updating all five
        // names here.
        modelBuilder.Entity<MsgPeriodicArmgc>(entity =>
        {
            entity.HasNoKey().ToTable("msg_periodic_armgc");

            entity.HasIndex(e => e.Contents, "msg_periodic_armgc_contents_idx").HasMethod("gin");

            entity.HasIndex(e => e.CreateTime, "msg_periodic_armgc_create_time_idx").IsDescending();

            entity.HasIndex(e => e.Teid, "msg_periodic_armgc_teid_idx");

            entity.HasIndex(e => e.Utct, "msg_periodic_armgc_utct_idx");

            entity.Property(e => e.Contents).HasColumnType("jsonb").HasColumnName("contents");
            entity.Property(e => e.CreateTime).HasColumnType("timestamp without time zone").HasColumnName("create_time");
            entity.Property(e => e.Deid).HasMaxLength(50).HasColumnName("deid");
            entity.Property(e => e.Eqnm).HasMaxLength(50).HasColumnName("eqnm");
            entity.Property(e => e.Eqty).HasMaxLength(50).HasColumnName("eqty");
            entity.Property(e => e.Teid).HasMaxLength(50).HasColumnName("teid");
            entity.Property(e => e.Tgrp).HasMaxLength(50).HasColumnName("tgrp");
            entity.Property(e => e.Topic).HasMaxLength(50).HasColumnName("topic");
            entity.Property(e => e.Type).HasMaxLength(50).HasColumnName("type");
            entity.Property(e => e.Uidt).HasColumnName("uidt");
            entity.Property(e => e.Utct).HasColumnType("timestamp without time zone").HasColumnName("utct");
            entity.Property(e => e.Vers).HasMaxLength(50).HasColumnName("vers");
        });

        modelBuilder.Entity<MsgPeriodicHistory>(entity =>
        {
            entity.HasNoKey().ToTable("msg_periodic_history");

            entity.HasIndex(e => e.Contents, "msg_periodic_history_contents_idx").HasMethod("gin");

            entity.HasIndex(e => e.CreateTime, "msg_periodic_history_create_time_idx").IsDescending();

            entity.HasIndex(e => e.Teid, "msg_periodic_history_teid_idx");

            entity.HasIndex(e => e.Utct, "msg_periodic_history_utct_idx");

            entity.Property(e => e.Contents).HasColumnType("jsonb").HasColumnName("contents");
            entity.Property(e => e.CreateTime).HasColumnType("timestamp without time zone").HasColumnName("create_time");
            entity.Property(e => e.Deid).HasMaxLength(50).HasColumnName("deid");
            entity.Property(e => e.Eqnm).HasMaxLength(50).HasColumnName("eqnm");
            entity.Property(e => e.Eqty).HasMaxLength(50).HasColumnName("eqty");
            entity.Property(e => e.Teid).HasMaxLength(50).HasColumnName("teid");
            entity.Property(e => e.Tgrp).HasMaxLength(50).HasColumnName("tgrp");
            entity.Property(e => e.Topic).HasMaxLength(50).HasColumnName("topic");
            entity.Property(e => e.Type).HasMaxLength(50).HasColumnName("type");
            entity.Property(e => e.Uidt).HasColumnName("uidt");
            entity.Property(e => e.Utct).HasColumnType("timestamp without time zone").HasColumnName("utct");
            entity.Property(e => e.Vers).HasMaxLength(50).HasColumnName("vers");
        });

        // The shared layout once more, under the msg_periodic_qc names. Keeping each HasMaxLength
        // at 50 matters, because a migration generated after a change here would alter the column
        // width in the database.
        modelBuilder.Entity<MsgPeriodicQc>(entity =>
        {
            entity.HasNoKey().ToTable("msg_periodic_qc");

            entity.HasIndex(e => e.Contents, "msg_periodic_qc_contents_idx").HasMethod("gin");

            entity.HasIndex(e => e.CreateTime, "msg_periodic_qc_create_time_idx").IsDescending();

            entity.HasIndex(e => e.Teid, "msg_periodic_qc_teid_idx");

            entity.HasIndex(e => e.Utct, "msg_periodic_qc_utct_idx");

            entity.Property(e => e.Contents).HasColumnType("jsonb").HasColumnName("contents");
            entity.Property(e => e.CreateTime).HasColumnType("timestamp without time zone").HasColumnName("create_time");
            entity.Property(e => e.Deid).HasMaxLength(50).HasColumnName("deid");
            entity.Property(e => e.Eqnm).HasMaxLength(50).HasColumnName("eqnm");
            entity.Property(e => e.Eqty).HasMaxLength(50).HasColumnName("eqty");
            entity.Property(e => e.Teid).HasMaxLength(50).HasColumnName("teid");
            entity.Property(e => e.Tgrp).HasMaxLength(50).HasColumnName("tgrp");
            entity.Property(e => e.Topic).HasMaxLength(50).HasColumnName("topic");
            entity.Property(e => e.Type).HasMaxLength(50).HasColumnName("type");
            entity.Property(e => e.Uidt).HasColumnName("uidt");
            entity.Property(e => e.Utct).HasColumnType("timestamp without time zone").HasColumnName("utct");
            entity.Property(e => e.Vers).HasMaxLength(50).HasColumnName("vers");
        });

        // The entity is named MsgPeriodicRtl while the table and index names end in rtls. ToTable
        // carries the real name, so renaming the class leaves the table mapping as it is.
        modelBuilder.Entity<MsgPeriodicRtl>(entity =>
        {
            entity.HasNoKey().ToTable("msg_periodic_rtls");

            entity.HasIndex(e => e.Contents, "msg_periodic_rtls_contents_idx").HasMethod("gin");

            entity.HasIndex(e => e.CreateTime, "msg_periodic_rtls_create_time_idx").IsDescending();

            entity.HasIndex(e => e.Teid, "msg_periodic_rtls_teid_idx");

            entity.HasIndex(e => e.Utct, "msg_periodic_rtls_utct_idx");

            entity.Property(e => e.Contents).HasColumnType("jsonb").HasColumnName("contents");
            entity.Property(e => e.CreateTime).HasColumnType("timestamp without time zone").HasColumnName("create_time");
            entity.Property(e => e.Deid).HasMaxLength(50).HasColumnName("deid");
            entity.Property(e => e.Eqnm).HasMaxLength(50).HasColumnName("eqnm");
            entity.Property(e => e.Eqty).HasMaxLength(50).HasColumnName("eqty");
            entity.Property(e => e.Teid).HasMaxLength(50).HasColumnName("teid");
            entity.Property(e => e.Tgrp).HasMaxLength(50).HasColumnName("tgrp");
            entity.Property(e => e.Topic).HasMaxLength(50).HasColumnName("topic");
            entity.Property(e => e.Type).HasMaxLength(50).HasColumnName("type");
            entity.Property(e => e.Uidt).HasColumnName("uidt");
            entity.Property(e => e.Utct).HasColumnType("timestamp without time zone").HasColumnName("utct");
            entity.Property(e => e.Vers).HasMaxLength(50).HasColumnName("vers");
        });

        modelBuilder.Entity<MsgPeriodicRtlsAll>(entity =>
        {
            entity.HasNoKey().ToTable("msg_periodic_rtls_all");

            entity.HasIndex(e => e.Contents, "msg_periodic_rtls_all_contents_idx").HasMethod("gin");

            entity.HasIndex(e => e.CreateTime, "msg_periodic_rtls_all_create_time_idx").IsDescending();

            entity.HasIndex(e => e.Teid, "msg_periodic_rtls_all_teid_idx");

            entity.HasIndex(e => e.Utct, "msg_periodic_rtls_all_utct_idx");

            entity.Property(e => e.Contents).HasColumnType("jsonb").HasColumnName("contents");
            entity.Property(e => e.CreateTime).HasColumnType("timestamp without time zone").HasColumnName("create_time");
            entity.Property(e => e.Deid).HasMaxLength(50).HasColumnName("deid");
            entity.Property(e => e.Eqnm).HasMaxLength(50).HasColumnName("eqnm");
            entity.Property(e => e.Eqty).HasMaxLength(50).HasColumnName("eqty");
            entity.Property(e => e.Teid).HasMaxLength(50).HasColumnName("teid");
            entity.Property(e => e.Tgrp).HasMaxLength(50).HasColumnName("tgrp");
            entity.Property(e => e.Topic).HasMaxLength(50).HasColumnName("topic");
            entity.Property(e => e.Type).HasMaxLength(50).HasColumnName("type");
            entity.Property(e => e.Uidt).HasColumnName("uidt");
            entity.Property(e => e.Utct).HasColumnType("timestamp without time zone").HasColumnName("utct");
            entity.Property(e => e.Vers).HasMaxLength(50).HasColumnName("vers");
        });

        // msg_rfid and msg_rfid_hist below share one layout but are distinct tables. Rows in one
        // are not visible through the other's set.
        modelBuilder.Entity<MsgRfid>(entity =>
        {
            entity.HasNoKey().ToTable("msg_rfid");

            entity.HasIndex(e => e.Contents, "msg_rfid_contents_idx").HasMethod("gin");

            entity.HasIndex(e => e.CreateTime, "msg_rfid_create_time_idx").IsDescending();

            entity.HasIndex(e => e.Teid, "msg_rfid_teid_idx");

            entity.HasIndex(e => e.Utct, "msg_rfid_utct_idx");

            entity.Property(e => e.Contents).HasColumnType("jsonb").HasColumnName("contents");
            entity.Property(e => e.CreateTime).HasColumnType("timestamp without time zone").HasColumnName("create_time");
            entity.Property(e => e.Deid).HasMaxLength(50).HasColumnName("deid");
            entity.Property(e => e.Eqnm).HasMaxLength(50).HasColumnName("eqnm");
            entity.Property(e => e.Eqty).HasMaxLength(50).HasColumnName("eqty");
            entity.Property(e => e.Teid).HasMaxLength(50).HasColumnName("teid");
            entity.Property(e => e.Tgrp).HasMaxLength(50).HasColumnName("tgrp");
            entity.Property(e => e.Topic).HasMaxLength(50).HasColumnName("topic");
            entity.Property(e => e.Type).HasMaxLength(50).HasColumnName("type");
            entity.Property(e => e.Uidt).HasColumnName("uidt");
            entity.Property(e => e.Utct).HasColumnType("timestamp without time zone").HasColumnName("utct");
            entity.Property(e => e.Vers).HasMaxLength(50).HasColumnName("vers");
        });

        modelBuilder.Entity<MsgRfidHist>(entity =>
        {
            entity.HasNoKey().ToTable("msg_rfid_hist");

            entity.HasIndex(e => e.Contents, "msg_rfid_hist_contents_idx").HasMethod("gin");

            entity.HasIndex(e => e.CreateTime, "msg_rfid_hist_create_time_idx").IsDescending();

            entity.HasIndex(e => e.Teid, "msg_rfid_hist_teid_idx");

            entity.HasIndex(e => e.Utct, "msg_rfid_hist_utct_idx");

            entity.Property(e => e.Contents).HasColumnType("jsonb").HasColumnName("contents");
            entity.Property(e => e.CreateTime).HasColumnType("timestamp without time zone").HasColumnName("create_time");
            entity.Property(e => e.Deid).HasMaxLength(50).HasColumnName("deid");
            entity.Property(e => e.Eqnm).HasMaxLength(50).HasColumnName("eqnm");
            entity.Property(e => e.Eqty).HasMaxLength(50).HasColumnName("eqty");
            entity.Property(e => e.Teid).HasMaxLength(50).HasColumnName("teid");
            entity.Property(e => e.Tgrp).HasMaxLength(50).HasColumnName("tgrp");
            entity.Property(e => e.Topic).HasMaxLength(50).HasColumnName("topic");
            entity.Property(e => e.Type).HasMaxLength(50).HasColumnName("type");
            entity.Property(e => e.Uidt).HasColumnName("uidt");
            entity.Property(e => e.Utct).HasColumnType("timestamp without time zone").HasColumnName("utct");
            entity.Property(e => e.Vers).HasMaxLength(50).HasColumnName("vers");
        });

        // msg_tiot_alarm has the shared layout plus the composite index below. Its separate teid
        // and utct indexes remain for queries that do not fit the composite's column order.
        modelBuilder.Entity<MsgTiotAlarm>(entity =>
        {
            entity.HasNoKey().ToTable("msg_tiot_alarm");

            // Columns in order type, teid, eqty, eqnm ascending, then utct descending, with five
            // flags to match five columns. A query with equality on all four leading columns and
            // ORDER BY utct DESC LIMIT 1 gets the latest row for that combination from the first
            // matching index entry. If type is left out of the filter, the index can no longer
            // narrow by the later columns.
            entity.HasIndex(e => new { e.Type, e.Teid, e.Eqty, e.Eqnm, e.Utct }, "msg_tiot_alarm_02_idx").IsDescending(false, false, false, false, true);

            entity.HasIndex(e => e.Contents, "msg_tiot_alarm_contents_idx").HasMethod("gin");

            entity.HasIndex(e => e.CreateTime, "msg_tiot_alarm_create_time_idx").IsDescending();

            entity.HasIndex(e => e.Teid, "msg_tiot_alarm_teid_idx");

            entity.HasIndex(e => e.Utct, "msg_tiot_alarm_utct_idx");

            entity.Property(e => e.Contents).HasColumnType("jsonb").HasColumnName("contents");
            entity.Property(e => e.CreateTime).HasColumnType("timestamp without time zone").HasColumnName("create_time");
            entity.Property(e => e.Deid).HasMaxLength(50).HasColumnName("deid");
            entity.Property(e => e.Eqnm).HasMaxLength(50).HasColumnName("eqnm");
            entity.Property(e => e.Eqty).HasMaxLength(50).HasColumnName("eqty");
            entity.Property(e => e.Teid).HasMaxLength(50).HasColumnName("teid");
            entity.Property(e => e.Tgrp).HasMaxLength(50).HasColumnName("tgrp");
            entity.Property(e => e.Topic).HasMaxLength(50).HasColumnName("topic");
            entity.Property(e => e.Type).HasMaxLength(50).HasColumnName("type");
            entity.Property(e => e.Uidt).HasColumnName("uidt");
            entity.Property(e => e.Utct).HasColumnType("timestamp without time zone").HasColumnName("utct");
            entity.Property(e => e.Vers).HasMaxLength(50).HasColumnName("vers");
        });

        modelBuilder.Entity<MsgTiotDelayed>(entity =>
        {
            entity.HasNoKey().ToTable("msg_tiot_delayed");

            entity.HasIndex(e => e.Contents, "msg_tiot_delayed_contents_idx").HasMethod("gin");

            entity.HasIndex(e => e.CreateTime, "msg_tiot_delayed_create_time_idx").IsDescending();

            entity.HasIndex(e => e.Teid, "msg_tiot_delayed_teid_idx");

            entity.HasIndex(e => e.Utct, "msg_tiot_delayed_utct_idx");

            entity.Property(e => e.Contents).HasColumnType("jsonb").HasColumnName("contents");
            entity.Property(e => e.CreateTime).HasColumnType("timestamp without time zone").HasColumnName("create_time");
            entity.Property(e => e.Deid).HasMaxLength(50).HasColumnName("deid");
            entity.Property(e => e.Eqnm).HasMaxLength(50).HasColumnName("eqnm");
            entity.Property(e => e.Eqty).HasMaxLength(50).HasColumnName("eqty");
            entity.Property(e => e.Teid).HasMaxLength(50).HasColumnName("teid");
            entity.Property(e => e.Tgrp).HasMaxLength(50).HasColumnName("tgrp");
            entity.Property(e => e.Topic).HasMaxLength(50).HasColumnName("topic");
            entity.Property(e => e.Type).HasMaxLength(50).HasColumnName("type");
            entity.Property(e => e.Uidt).HasColumnName("uidt");
            entity.Property(e => e.Utct).HasColumnType("timestamp without time zone").HasColumnName("utct");
            entity.Property(e => e.Vers).HasMaxLength(50).HasColumnName("vers");
        });

        // msg_tiot_error is the only msg_ table with an index on topic, so filters on topic can
        // use an index only on this table.
        modelBuilder.Entity<MsgTiotError>(entity =>
        {
            entity.HasNoKey().ToTable("msg_tiot_error");

            entity.HasIndex(e => e.Contents, "msg_tiot_error_contents_idx").HasMethod("gin");

            entity.HasIndex(e => e.CreateTime, "msg_tiot_error_create_time_idx").IsDescending();

            entity.HasIndex(e => e.Teid, "msg_tiot_error_teid_idx");

            // A plain B-tree on topic that serves equality and prefix-range filters. Other msg_
            // tables have no such index and scan by other means for the same filter.
            entity.HasIndex(e => e.Topic, "msg_tiot_error_topic_idx");

            entity.HasIndex(e => e.Utct, "msg_tiot_error_utct_idx");

            entity.Property(e => e.Contents).HasColumnType("jsonb").HasColumnName("contents");
            entity.Property(e => e.CreateTime).HasColumnType("timestamp without time zone").HasColumnName("create_time");
            entity.Property(e => e.Deid).HasMaxLength(50).HasColumnName("deid");
            entity.Property(e => e.Eqnm).HasMaxLength(50).HasColumnName("eqnm");
            entity.Property(e => e.Eqty).HasMaxLength(50).HasColumnName("eqty");
            entity.Property(e => e.Teid).HasMaxLength(50).HasColumnName("teid");
            entity.Property(e => e.Tgrp).HasMaxLength(50).HasColumnName("tgrp");
            entity.Property(e => e.Topic).HasMaxLength(50).HasColumnName("topic");
            entity.Property(e => e.Type).HasMaxLength(50).HasColumnName("type");
            entity.Property(e => e.Uidt).HasColumnName("uidt");
            entity.Property(e => e.Utct).HasColumnType("timestamp without time zone").HasColumnName("utct");
            entity.Property(e => e.Vers).HasMaxLength(50).HasColumnName("vers");
        });

        modelBuilder.Entity<MsgTiotEvent>(entity =>
        {
            entity.HasNoKey().ToTable("msg_tiot_event");

            entity.HasIndex(e => e.Contents, "msg_tiot_event_contents_idx").HasMethod("gin");

            entity.HasIndex(e => e.CreateTime, "msg_tiot_event_create_time_idx").IsDescending();

            entity.HasIndex(e => e.Teid, "msg_tiot_event_teid_idx");

            entity.HasIndex(e => e.Utct, "msg_tiot_event_utct_idx");

            entity.Property(e => e.Contents).HasColumnType("jsonb").HasColumnName("contents");
            entity.Property(e => e.CreateTime).HasColumnType("timestamp without time zone").HasColumnName("create_time");
            entity.Property(e => e.Deid).HasMaxLength(50).HasColumnName("deid");
            entity.Property(e => e.Eqnm).HasMaxLength(50).HasColumnName("eqnm");
            entity.Property(e => e.Eqty).HasMaxLength(50).HasColumnName("eqty");
            entity.Property(e => e.Teid).HasMaxLength(50).HasColumnName("teid");
            entity.Property(e => e.Tgrp).HasMaxLength(50).HasColumnName("tgrp");
            entity.Property(e => e.Topic).HasMaxLength(50).HasColumnName("topic");
            entity.Property(e => e.Type).HasMaxLength(50).HasColumnName("type");
            entity.Property(e => e.Uidt).HasColumnName("uidt");
            entity.Property(e => e.Utct).HasColumnType("timestamp without time zone").HasColumnName("utct");
            entity.Property(e => e.Vers).HasMaxLength(50).HasColumnName("vers");
        });

        // The shared layout under the msg_tos_in names. msg_tos_out below is a separate table with
        // the same layout.
        modelBuilder.Entity<MsgTosIn>(entity =>
        {
            entity.HasNoKey().ToTable("msg_tos_in");

            entity.HasIndex(e => e.Contents, "msg_tos_in_contents_idx").HasMethod("gin");

            entity.HasIndex(e => e.CreateTime, "msg_tos_in_create_time_idx").IsDescending();

            entity.HasIndex(e => e.Teid, "msg_tos_in_teid_idx");

            entity.HasIndex(e => e.Utct, "msg_tos_in_utct_idx");

            entity.Property(e => e.Contents).HasColumnType("jsonb").HasColumnName("contents");
            entity.Property(e => e.CreateTime).HasColumnType("timestamp without time zone").HasColumnName("create_time");
            entity.Property(e => e.Deid).HasMaxLength(50).HasColumnName("deid");
            entity.Property(e => e.Eqnm).HasMaxLength(50).HasColumnName("eqnm");
            entity.Property(e => e.Eqty).HasMaxLength(50).HasColumnName("eqty");
            entity.Property(e => e.Teid).HasMaxLength(50).HasColumnName("teid");
            entity.Property(e => e.Tgrp).HasMaxLength(50).HasColumnName("tgrp");
            entity.Property(e => e.Topic).HasMaxLength(50).HasColumnName("topic");
            entity.Property(e => e.Type).HasMaxLength(50).HasColumnName("type");
            entity.Property(e => e.Uidt).HasColumnName("uidt");
            entity.Property(e => e.Utct).HasColumnType("timestamp without time zone").HasColumnName("utct");
            entity.Property(e => e.Vers).HasMaxLength(50).HasColumnName("vers");
        });

        modelBuilder.Entity<MsgTosOut>(entity =>
        {
            entity.HasNoKey().ToTable("msg_tos_out");

            entity.HasIndex(e => e.Contents, "msg_tos_out_contents_idx").HasMethod("gin");

            entity.HasIndex(e => e.CreateTime, "msg_tos_out_create_time_idx").IsDescending();

            entity.HasIndex(e => e.Teid, "msg_tos_out_teid_idx");

            entity.HasIndex(e => e.Utct, "msg_tos_out_utct_idx");

            entity.Property(e => e.Contents).HasColumnType("jsonb").HasColumnName("contents");
            entity.Property(e => e.CreateTime).HasColumnType("timestamp without time zone").HasColumnName("create_time");
            entity.Property(e => e.Deid).HasMaxLength(50).HasColumnName("deid");
            entity.Property(e => e.Eqnm).HasMaxLength(50).HasColumnName("eqnm");
            entity.Property(e => e.Eqty).HasMaxLength(50).HasColumnName("eqty");
            entity.Property(e => e.Teid).HasMaxLength(50).HasColumnName("teid");
            entity.Property(e => e.Tgrp).HasMaxLength(50).HasColumnName("tgrp");
            entity.Property(e => e.Topic).HasMaxLength(50).HasColumnName("topic");
            entity.Property(e => e.Type).HasMaxLength(50).HasColumnName("type");
            entity.Property(e => e.Uidt).HasColumnName("uidt");
            entity.Property(e => e.Utct).HasColumnType("timestamp without time zone").HasColumnName("utct");
            entity.Property(e => e.Vers).HasMaxLength(50).HasColumnName("vers");
        });

        // The last msg_ block, again in the shared layout. The tiot_ blocks that follow drop deid,
        // uidt and vers and add defaults of their own.
        modelBuilder.Entity<MsgVtEvent>(entity =>
        {
            entity.HasNoKey().ToTable("msg_vt_event");

            entity.HasIndex(e => e.Contents, "msg_vt_event_contents_idx").HasMethod("gin");

            entity.HasIndex(e => e.CreateTime, "msg_vt_event_create_time_idx").IsDescending();

            entity.HasIndex(e => e.Teid, "msg_vt_event_teid_idx");

            entity.HasIndex(e => e.Utct, "msg_vt_event_utct_idx");

            entity.Property(e => e.Contents).HasColumnType("jsonb").HasColumnName("contents");
            entity.Property(e => e.CreateTime).HasColumnType("timestamp without time zone").HasColumnName("create_time");
            entity.Property(e => e.Deid).HasMaxLength(50).HasColumnName("deid");
            entity.Property(e => e.Eqnm).HasMaxLength(50).HasColumnName("eqnm");
            entity.Property(e => e.Eqty).HasMaxLength(50).HasColumnName("eqty");
            entity.Property(e => e.Teid).HasMaxLength(50).HasColumnName("teid");
            entity.Property(e => e.Tgrp).HasMaxLength(50).HasColumnName("tgrp");
            entity.Property(e => e.Topic).HasMaxLength(50).HasColumnName("topic");
            entity.Property(e => e.Type).HasMaxLength(50).HasColumnName("type");
            entity.Property(e => e.Uidt).HasColumnName("uidt");
            entity.Property(e => e.Utct).HasColumnType("timestamp without time zone").HasColumnName("utct");
            entity.Property(e => e.Vers).HasMaxLength(50).HasColumnName("vers");
        });

        // tiot_border_status has no indexes, so every filter on job_date or job_type reads the
        // whole table.
        modelBuilder.Entity<TiotBorderStatus>(entity =>
        {
            entity.HasNoKey().ToTable("tiot_border_status");

            // now() returns the start time of the current transaction, converted to the session
            // time zone when stored in a timestamp without time zone column. Every row inserted in
            // one transaction therefore gets the same create_time. The default applies only when
            // an insert leaves the column out.
            entity.Property(e => e.CreateTime).HasDefaultValueSql("now()").HasColumnType("timestamp without time zone").HasColumnName("create_time");
            entity.Property(e => e.JobDate).HasMaxLength(8).HasColumnName("job_date");
            entity.Property(e => e.JobDetail).HasColumnType("jsonb").HasColumnName("job_detail");
            // A single character at most. Unlike tiot_itv_status, this job_type has no default, so
            // an insert that omits it leaves the column empty or null, depending on the column's
            // nullability in the database.
            entity.Property(e => e.JobType).HasMaxLength(1).HasColumnName("job_type");
            // The now() default fills update_time only on insert. An UPDATE keeps the old value
            // unless the statement sets update_time itself.
            entity.Property(e => e.UpdateTime).HasDefaultValueSql("now()").HasColumnType("timestamp without time zone").HasColumnName("update_time");
        });

        // tiot_itv_status adds job_event and job_itv_no to the border-status columns and gives
        // job_type a default.
        modelBuilder.Entity<TiotItvStatus>(entity =>
        {
            entity.HasNoKey().ToTable("tiot_itv_status");

            entity.Property(e => e.CreateTime).HasDefaultValueSql("now()").HasColumnType("timestamp without time zone").HasColumnName("create_time");
            entity.Property(e => e.JobDate).HasMaxLength(8).HasColumnName("job_date");
            entity.Property(e => e.JobDetail).HasColumnType("jsonb").HasColumnName("job_detail");
            entity.Property(e => e.JobEvent).HasMaxLength(10).HasColumnName("job_event");
            entity.Property(e => e.JobItvNo).HasMaxLength(5).HasColumnName("job_itv_no");
            // An insert that omits job_type stores 'D', cast to character varying to match the
            // column type. Any other value must still fit the one-character limit.
            entity.Property(e => e.JobType).HasMaxLength(1).HasDefaultValueSql("'D'::character varying").HasColumnName("job_type");
            entity.Property(e => e.UpdateTime).HasDefaultValueSql("now()").HasColumnType("timestamp without time zone").HasColumnName("update_time");
        });

        // tiot_job_time_interval has no indexes. job_interval_date and job_interval_hour are
        // strings, so any grouping or ordering by them compares text.
        modelBuilder.Entity<TiotJobTimeInterval>(entity =>
        {
            entity.HasNoKey().ToTable("tiot_job_time_interval");

            entity.Property(e => e.CreateTime).HasDefaultValueSql("now()").HasColumnType("timestamp without time zone").HasColumnName("create_time");
            entity.Property(e => e.JobActionCnt).HasColumnName("job_action_cnt");
            entity.Property(e => e.JobGroupNo).HasMaxLength(5).HasColumnName("job_group_no");
            entity.Property(e => e.JobGroupType).HasMaxLength(2).HasColumnName("job_group_type");
            entity.Property(e => e.JobIntervalDate).HasMaxLength(8).HasColumnName("job_interval_date");
            // Two characters, compared as text. '9' sorts after '10' unless every value is
            // zero-padded, so ranges over this column only behave numerically if writers pad it.
            entity.Property(e => e.JobIntervalHour).HasMaxLength(2).HasColumnName("job_interval_hour");
            entity.Property(e => e.JobTypeDetail).HasColumnType("jsonb").HasColumnName("job_type_detail");
            entity.Property(e => e.UpdateTime).HasDefaultValueSql("now()").HasColumnType("timestamp without time zone").HasColumnName("update_time");
        });

        // tiot_job_time_interval_stat splits its period into separate year, month and day string
        // columns instead of the date and hour columns of tiot_job_time_interval.
        modelBuilder.Entity<TiotJobTimeIntervalStat>(entity =>
        {
            entity.HasNoKey().ToTable("tiot_job_time_interval_stat");

            entity.Property(e => e.CreateTime).HasDefaultValueSql("now()").HasColumnType("timestamp without time zone").HasColumnName("create_time");
            entity.Property(e => e.JobActionCnt).HasColumnName("job_action_cnt");
            entity.Property(e => e.JobGroupNo).HasMaxLength(5).HasColumnName("job_group_no");
            entity.Property(e => e.JobGroupType).HasMaxLength(2).HasColumnName("job_group_type");
            entity.Property(e => e.JobIntervalDay).HasMaxLength(2).HasColumnName("job_interval_day");
            entity.Property(e => e.JobIntervalMonth).HasMaxLength(2).HasColumnName("job_interval_month");
            // Four characters for the year, two each for month and day. As with the hour column,
            // ordering works numerically only when values are zero-padded to full width.
            entity.Property(e => e.JobIntervalYear).HasMaxLength(4).HasColumnName("job_interval_year");
            entity.Property(e => e.JobTypeDetail).HasColumnType("jsonb").HasColumnName("job_type_detail");
            entity.Property(e => e.UpdateTime).HasDefaultValueSql("now()").HasColumnType("timestamp without time zone").HasColumnName("update_time");
        });

        // tiot_jobcycle is the only tiot_ table without update_time. It carries a utct timestamp,
        // two jsonb columns and a remake_yn flag.
        modelBuilder.Entity<TiotJobcycle>(entity =>
        {
            entity.HasNoKey().ToTable("tiot_jobcycle");

            // A column type with no length gives unbounded character varying, so cont_no,
            // start_time and end_time accept strings of any length.
            entity.Property(e => e.ContNo).HasColumnType("character varying").HasColumnName("cont_no");
            entity.Property(e => e.CreateTime).HasDefaultValueSql("now()").HasColumnType("timestamp without time zone").HasColumnName("create_time");
            // end_time and start_time are text, not timestamps, so time arithmetic on them needs
            // an explicit cast in SQL or parsing in code, and the cast fails on any value
            // PostgreSQL cannot read as a time.
            entity.Property(e => e.EndTime).HasColumnType("character varying").HasColumnName("end_time");
            entity.Property(e => e.JobDetail).HasColumnType("jsonb").HasColumnName("job_detail");
            entity.Property(e => e.JobTotal).HasColumnType("jsonb").HasColumnName("job_total");
            // An insert that omits remake_yn stores 'N'. The one-character limit still applies to
            // explicit values.
            entity.Property(e => e.RemakeYn).HasMaxLength(1).HasDefaultValueSql("'N'::character varying").HasColumnName("remake_yn");
            entity.Property(e => e.StartTime).HasColumnType("character varying").HasColumnName("start_time");
            entity.Property(e => e.Utct).HasColumnType("timestamp without time zone").HasColumnName("utct");
        });

        // tiot_kpi mixes the two styles: it has msg_-like contents, teid and type columns and a
        // GIN index, plus an id column and a create_time default, but no utct, deid, topic or
        // vers.
        modelBuilder.Entity<TiotKpi>(entity =>
        {
            entity.HasNoKey().ToTable("tiot_kpi");

            entity.HasIndex(e => e.Contents, "tiot_kpi_contents_idx").HasMethod("gin");

            entity.HasIndex(e => e.CreateTime, "tiot_kpi_create_time_idx").IsDescending();

            entity.HasIndex(e => e.Teid, "tiot_kpi_teid_idx");

            entity.Property(e => e.Contents).HasColumnType("jsonb").HasColumnName("contents");
            entity.Property(e => e.CreateTime).HasDefaultValueSql("now()").HasColumnType("timestamp without time zone").HasColumnName("create_time");
            entity.Property(e => e.Eqnm).HasMaxLength(50).HasColumnName("eqnm");
            entity.Property(e => e.Eqty).HasMaxLength(50).HasColumnName("eqty");
            // Marked as generated on add, so EF Core expects the database to supply id on insert
            // rather than take it from the object. Since the entity is keyless, id is still not a
            // key and plays no part in tracking or lookup.
            entity.Property(e => e.Id).ValueGeneratedOnAdd().HasColumnName("id");
            entity.Property(e => e.Teid).HasMaxLength(50).HasColumnName("teid");
            entity.Property(e => e.Tgrp).HasMaxLength(50).HasColumnName("tgrp");
            entity.Property(e => e.Type).HasMaxLength(50).HasColumnName("type");
        });

        // tiot_scheduler has no indexes. Its four counters and row_state get database defaults,
        // while start_utct and end_utct have none.
        modelBuilder.Entity<TiotScheduler>(entity =>
        {
            entity.HasNoKey().ToTable("tiot_scheduler");

            entity.Property(e => e.AccType).HasMaxLength(1).HasColumnName("acc_type");
            entity.Property(e => e.CreateTime).HasDefaultValueSql("now()").HasColumnType("timestamp without time zone").HasColumnName("create_time");
            entity.Property(e => e.EndUtct).HasColumnType("timestamp without time zone").HasColumnName("end_utct");
            // HasDefaultValue(0) sets a database-side default. An insert that names only job_name
            // and topic stores 0 in each of the four counter columns.
            entity.Property(e => e.JobErrCnt).HasDefaultValue(0).HasColumnName("job_err_cnt");
            entity.Property(e => e.JobLimitCnt).HasDefaultValue(0).HasColumnName("job_limit_cnt");
            entity.Property(e => e.JobName).HasColumnType("character varying").HasColumnName("job_name");
            entity.Property(e => e.JobSucCnt).HasDefaultValue(0).HasColumnName("job_suc_cnt");
            entity.Property(e => e.JobTotCnt).HasDefaultValue(0).HasColumnName("job_tot_cnt");
            // An insert that omits row_state stores 'A'. Any other value must stay within one
            // character.
            entity.Property(e => e.RowState).HasMaxLength(1).HasDefaultValueSql("'A'::character varying").HasColumnName("row_state");
            entity.Property(e => e.StartUtct).HasColumnType("timestamp without time zone").HasColumnName("start_utct");
            entity.Property(e => e.Topic).HasColumnType("character varying").HasColumnName("topic");
            entity.Property(e => e.UpdateTime).HasDefaultValueSql("now()").HasColumnType("timestamp without time zone").HasColumnName("update_time");
        });

        // tiot_scheduler_err stores error rows with unbounded text for job_name, topic and
        // err_msg, a jsonb contents column, and no indexes, so every lookup by job_name or topic
        // reads the whole table.
        modelBuilder.Entity<TiotSchedulerErr>(entity =>
        {
            entity.HasNoKey().ToTable("tiot_scheduler_err");

            entity.Property(e => e.Contents).HasColumnType("jsonb").HasColumnName("contents");
            entity.Property(e => e.CreateTime).HasDefaultValueSql("now()").HasColumnType("timestamp without time zone").HasColumnName("create_time");
            entity.Property(e => e.ErrMsg).HasColumnType("character varying").HasColumnName("err_msg");
            entity.Property(e => e.JobName).HasColumnType("character varying").HasColumnName("job_name");
            entity.Property(e => e.Topic).HasColumnType("character varying").HasColumnName("topic");
            // utct has no default, unlike create_time, so it stays empty unless the insert
            // supplies it.
            entity.Property(e => e.Utct).HasColumnType("timestamp without time zone").HasColumnName("utct");
        });
    }
}
