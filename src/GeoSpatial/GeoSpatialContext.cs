/*
 * Maps a set of entity types onto database tables through Entity Framework Core, exposing each as
 * a queryable, tracked set and declaring their primary keys and three relationships. Most
 * current-state entities are keyed by a pair: a ...TmlId value first, then their own identifier,
 * so the same own identifier may repeat under different Tml values. Each History entity has a
 * single key of its own instead. The database provider and connection come only from the options
 * given to the constructor, since OnConfiguring adds nothing. OnModelCreating runs when EF Core
 * builds the model, which it caches and reuses, and its keys govern Find, change tracking and the
 * foreign keys.
 */
using Microsoft.EntityFrameworkCore;
using Npgsql.EntityFrameworkCore.PostgreSQL;

namespace IoTServiceStore.GeoSpatial;

public partial class GeoSpatialContext : DbContext
{
    /// <summary>
    /// Builds a context with no options. Because OnConfiguring below configures nothing, querying
    /// or saving through such an instance fails for lack of a database provider unless a derived
    /// type supplies one.
    /// </summary>
    public GeoSpatialContext()
    {
    }

    /// <summary>
    /// The options carry the provider and connection settings, and passing them to base is the only
    /// route by which they reach this context.
    /// </summary>
    public GeoSpatialContext(DbContextOptions<GeoSpatialContext> options)
        : base(options)
    {
    }

    /// <summary>
    /// Each set is virtual so derived contexts or test doubles can replace it, and the setter lets
    /// EF Core assign the set when the context is created.
    /// </summary>
    public virtual DbSet<AprMap> AprMaps { get; set; }

    public virtual DbSet<AprMapHistory> AprMapHistories { get; set; }

    public virtual DbSet<BayMap> BayMaps { get; set; }

    public virtual DbSet<BayMapHistory> BayMapHistories { get; set; }

    public virtual DbSet<BetMap> BetMaps { get; set; }

    public virtual DbSet<BetMapHistory> BetMapHistories { get; set; }

    public virtual DbSet<BitMap> BitMaps { get; set; }

    public virtual DbSet<BitMapHistory> BitMapHistories { get; set; }

    public virtual DbSet<BkMap> BkMaps { get; set; }

    public virtual DbSet<BkMapHistory> BkMapHistories { get; set; }

    public virtual DbSet<BldMap> BldMaps { get; set; }

    public virtual DbSet<BldMapHistory> BldMapHistories { get; set; }

    public virtual DbSet<CamMap> CamMaps { get; set; }

    public virtual DbSet<CogGrp> CogGrps { get; set; }

    public virtual DbSet<CovVal> CovVals { get; set; }

    public virtual DbSet<FenMap> FenMaps { get; set; }

    public virtual DbSet<FenMapHistory> FenMapHistories { get; set; }

    public virtual DbSet<GatMap> GatMaps { get; set; }

    public virtual DbSet<GatMapHistory> GatMapHistories { get; set; }

    public virtual DbSet<GcoTbl> GcoTbls { get; set; }

    public virtual DbSet<GcoTblHistory> GcoTblHistories { get; set; }

    public virtual DbSet<GfcCalibrationMap> GfcCalibrationMaps { get; set; }

    public virtual DbSet<GfcMap> GfcMaps { get; set; }

    public virtual DbSet<GfcMapHistory> GfcMapHistories { get; set; }

    public virtual DbSet<HtlMap> HtlMaps { get; set; }

    public virtual DbSet<HtlMapHistory> HtlMapHistories { get; set; }

    public virtual DbSet<LegMap> LegMaps { get; set; }

    public virtual DbSet<LegMapHistory> LegMapHistories { get; set; }

    /// <summary>
    /// This set and RclMapVerticesPgrs get no entry in OnModelCreating, so their keys come from EF
    /// Core conventions or attributes on their entity classes rather than from this context.
    /// </summary>
    public virtual DbSet<LegMapVerticesPgr> LegMapVerticesPgrs { get; set; }

    public virtual DbSet<LtpMap> LtpMaps { get; set; }

    public virtual DbSet<LtpMapHistory> LtpMapHistories { get; set; }

    public virtual DbSet<PaMap> PaMaps { get; set; }

    public virtual DbSet<PrkMap> PrkMaps { get; set; }

    public virtual DbSet<PrkMapHistory> PrkMapHistories { get; set; }

    public virtual DbSet<RalMap> RalMaps { get; set; }

    public virtual DbSet<RalMapHistory> RalMapHistories { get; set; }

    public virtual DbSet<RclMap> RclMaps { get; set; }

    public virtual DbSet<RclMapHistory> RclMapHistories { get; set; }

    public virtual DbSet<RclMapVerticesPgr> RclMapVerticesPgrs { get; set; }

    public virtual DbSet<RfiMap> RfiMaps { get; set; }

    public virtual DbSet<RfiMapHistory> RfiMapHistories { get; set; }

    public virtual DbSet<RpgMap> RpgMaps { get; set; }

    public virtual DbSet<RpgMapHistory> RpgMapHistories { get; set; }

    public virtual DbSet<StMap> StMaps { get; set; }

    public virtual DbSet<TmlMap> TmlMaps { get; set; }

    public virtual DbSet<TmlMapHistory> TmlMapHistories { get; set; }

    public virtual DbSet<YrdMap> YrdMaps { get; set; }

    public virtual DbSet<YrdMapHistory> YrdMapHistories { get; set; }

    /// <summary>
    /// Left empty, so no provider, connection or option is added here and all configuration must
    /// arrive through the constructor options.
    /// </summary>
    protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder)
    { }

    /// <summary>
    /// Key properties are named like AprHisId or TmlTmlId rather than Id or the type name plus Id,
    /// so EF Core conventions would not find them and each key is declared here.
    /// </summary>
    protected override void OnModelCreating(ModelBuilder modelBuilder)
    {
        modelBuilder.Entity<AprMap>(entity =>
        {
            // A composite key makes AprAprId unique only together with AprTmlId, so (tml 1, apr 5)
            // and (tml 2, apr 5) are distinct rows. Key values passed to Find must follow this
            // order: Tml first, then Apr.
            entity.HasKey(e => new { e.AprTmlId, e.AprAprId });
        });

        modelBuilder.Entity<AprMapHistory>(entity =>
        {
            // History rows use one key of their own and are not tied to AprMap by any relationship
            // configured here.
            entity.HasKey(e => e.AprHisId);
        });

        modelBuilder.Entity<BayMap>(entity =>
        {
            entity.HasKey(e => new { e.BayTmlId, e.BayBayId });
        });

        modelBuilder.Entity<BayMapHistory>(entity =>
        {
            entity.HasKey(e => e.BayHisId);
        });

        modelBuilder.Entity<BetMap>(entity =>
        {
            entity.HasKey(e => new { e.BetTmlId, e.BetBetId });
        });

        modelBuilder.Entity<BetMapHistory>(entity =>
        {
            entity.HasKey(e => e.BetHisId);
        });

        modelBuilder.Entity<BitMap>(entity =>
        {
            entity.HasKey(e => new { e.BitTmlId, e.BitBitId });
        });

        modelBuilder.Entity<BitMapHistory>(entity =>
        {
            entity.HasKey(e => e.BitHisId);
        });

        modelBuilder.Entity<BkMap>(entity =>
        {
            entity.HasKey(e => new { e.BkTmlId, e.BkBkId });

            // BkTmlId serves in both the primary key and this foreign key, so the reference is
            // resolved within the row's own BkTmlId value. Because no HasPrincipalKey is given,
            // the pair is matched in order against the principal's primary key. The inverse
            // collection BkMaps lets the principal reach its rows.
            entity.HasOne(d => d.BkYrd).WithMany(p => p.BkMaps)
                .HasForeignKey(d => new { d.BkTmlId, d.BkYrdId });
        });

        modelBuilder.Entity<BkMapHistory>(entity =>
        {
            entity.HasKey(e => e.BkHisId);
        });

        modelBuilder.Entity<BldMap>(entity =>
        {
            entity.HasKey(e => new { e.BldTmlId, e.BldBldId });
        });

        modelBuilder.Entity<BldMapHistory>(entity =>
        {
            entity.HasKey(e => e.BldHisId);
        });

        modelBuilder.Entity<CamMap>(entity =>
        {
            entity.HasKey(e => new { e.CamTmlId, e.CamCamId });
        });

        modelBuilder.Entity<CogGrp>(entity =>
        {
            entity.HasKey(e => new { e.CogTmlId, e.CogCogId });
        });

        modelBuilder.Entity<CovVal>(entity =>
        {
            entity.HasKey(e => new { e.CovTmlId, e.CovCovId });
        });

        modelBuilder.Entity<FenMap>(entity =>
        {
            entity.HasKey(e => new { e.FenTmlId, e.FenFenId });
        });

        modelBuilder.Entity<FenMapHistory>(entity =>
        {
            entity.HasKey(e => e.FenHisId);
        });

        modelBuilder.Entity<GatMap>(entity =>
        {
            entity.HasKey(e => new { e.GatTmlId, e.GatGatId });

            // This works the same way as the BkMap link. GatTmlId is shared with the primary key,
            // and the pair (GatTmlId, GatHtlId) must match the principal's two-part primary key in
            // order. GatMaps is the principal's inverse collection.
            entity.HasOne(d => d.GatHtl).WithMany(p => p.GatMaps)
                .HasForeignKey(d => new { d.GatTmlId, d.GatHtlId });
        });

        modelBuilder.Entity<GatMapHistory>(entity =>
        {
            entity.HasKey(e => e.GatHisId);
        });

        modelBuilder.Entity<GcoTbl>(entity =>
        {
            entity.HasKey(e => new { e.GcoTmlId, e.GcoGcoId });

            // GcoTmlId is shared with the primary key, and the pair (GcoTmlId, GcoGfcId) is
            // matched in order to the principal's primary key. GcoTbls on the principal gives the
            // reverse navigation.
            entity.HasOne(d => d.GcoGfc).WithMany(p => p.GcoTbls)
                .HasForeignKey(d => new { d.GcoTmlId, d.GcoGfcId });
        });

        modelBuilder.Entity<GcoTblHistory>(entity =>
        {
            entity.HasKey(e => e.GcoHisId);
        });

        // GfcCalibrationMap reuses the key property names of GfcMap. As a separate entity type,
        // though, its keys are independent, and no relationship between the two is configured
        // here.
        modelBuilder.Entity<GfcCalibrationMap>(entity =>
        {
            entity.HasKey(e => new { e.GfcTmlId, e.GfcGfcId });
        });

        modelBuilder.Entity<GfcMap>(entity =>
        {
            entity.HasKey(e => new { e.GfcTmlId, e.GfcGfcId });
        });

        modelBuilder.Entity<GfcMapHistory>(entity =>
        {
            entity.HasKey(e => e.GfcHisId);
        });

        modelBuilder.Entity<HtlMap>(entity =>
        {
            entity.HasKey(e => new { e.HtlTmlId, e.HtlHtlId });
        });

        modelBuilder.Entity<HtlMapHistory>(entity =>
        {
            entity.HasKey(e => e.HtlHisId);
        });

        modelBuilder.Entity<LegMap>(entity =>
        {
            entity.HasKey(e => new { e.LegTmlId, e.LegLegId });
        });

        modelBuilder.Entity<LegMapHistory>(entity =>
        {
            entity.HasKey(e => e.LegHisId);
        });

        modelBuilder.Entity<LtpMap>(entity =>
        {
            entity.HasKey(e => new { e.LtpTmlId, e.LtpLtpId });
        });

        modelBuilder.Entity<LtpMapHistory>(entity =>
        {
            entity.HasKey(e => e.LtpHisId);
        });

        // PaMap pairs PaTmlId with PaPaSn rather than an Id property, so lookups need both values
        // in that order.
        modelBuilder.Entity<PaMap>(entity =>
        {
            entity.HasKey(e => new { e.PaTmlId, e.PaPaSn });
        });

        modelBuilder.Entity<PrkMap>(entity =>
        {
            entity.HasKey(e => new { e.PrkTmlId, e.PrkPrkId });
        });

        modelBuilder.Entity<PrkMapHistory>(entity =>
        {
            entity.HasKey(e => e.PrkHisId);
        });

        modelBuilder.Entity<RalMap>(entity =>
        {
            entity.HasKey(e => new { e.RalTmlId, e.RalRalId });
        });

        modelBuilder.Entity<RalMapHistory>(entity =>
        {
            entity.HasKey(e => e.RalHisId);
        });

        modelBuilder.Entity<RclMap>(entity =>
        {
            entity.HasKey(e => new { e.RclTmlId, e.RclRclId });
        });

        modelBuilder.Entity<RclMapHistory>(entity =>
        {
            entity.HasKey(e => e.RclHisId);
        });

        modelBuilder.Entity<RfiMap>(entity =>
        {
            entity.HasKey(e => new { e.RfiTmlId, e.RfiRfiId });
        });

        modelBuilder.Entity<RfiMapHistory>(entity =>
        {
            entity.HasKey(e => e.RfiHisId);
        });

        modelBuilder.Entity<RpgMap>(entity =>
        {
            entity.HasKey(e => new { e.RpgTmlId, e.RpgRpgId });
        });

        modelBuilder.Entity<RpgMapHistory>(entity =>
        {
            entity.HasKey(e => e.RpgHisId);
        });

        modelBuilder.Entity<StMap>(entity =>
        {
            entity.HasKey(e => new { e.StTmlId, e.StStId });
        });

        // TmlMap alone among the map entities takes a single-column key. The other map entities
        // carry a ...TmlId property as the first part of their composite keys.
        modelBuilder.Entity<TmlMap>(entity =>
        {
            entity.HasKey(e => e.TmlTmlId);
        });

        modelBuilder.Entity<TmlMapHistory>(entity =>
        {
            entity.HasKey(e => e.TmlHisId);
        });

        modelBuilder.Entity<YrdMap>(entity =>
        {
            entity.HasKey(e => new { e.YrdTmlId, e.YrdYrdId });
        });

        // Adding an entity type needs a DbSet above and, when its key name is not conventional, a
        // HasKey entry like these.
        modelBuilder.Entity<YrdMapHistory>(entity =>
        {
            entity.HasKey(e => e.YrdHisId);
        });
    }
}
