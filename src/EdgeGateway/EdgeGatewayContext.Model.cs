/*
 * Builds the Entity Framework Core model that maps the gateway's entity classes onto PostgreSQL
 * tables, most of them in the tiot_gateway schema, and declares the PostgreSQL extensions the
 * database needs. EF Core runs OnModelCreating when it first builds the model for this context
 * type and caches the result, so edits here affect new context processes and generated migrations,
 * not individual queries. Most entity blocks set the primary key and its constraint name, the
 * table and its comment, indexes, and per property the column name, length limit, database default
 * and column comment, then the foreign keys. The relationships tie devices to device models,
 * firmware and status rows, and groups to equipment models, positions and their devices.
 */
using System;
using Microsoft.EntityFrameworkCore;

namespace IoTServiceStore.EdgeGateway;

public partial class EdgeGatewayContext
{
    /// <summary>
    /// Mapping here is declarative, so the order of the entity blocks does not matter; what does
    /// matter is that every foreign key lists its properties in the same count and order as the
    /// principal key it points at.
    /// </summary>
    protected override void OnModelCreating(ModelBuilder modelBuilder)
    {
        // Generated migrations emit these as extensions to create if absent. The final call takes
        // the schema first and the extension name second, so it installs postgis_topology into a
        // schema named topology.
        modelBuilder
            .HasPostgresExtension("hstore")
            .HasPostgresExtension("pg_stat_statements")
            .HasPostgresExtension("pgrouting")
            .HasPostgresExtension("postgis")
            .HasPostgresExtension("postgis_raster")
            .HasPostgresExtension("topology", "postgis_topology");

        // Per-terminal configuration of four value ranges (high, middle, low and murders), each
        // with a minimum and a maximum, plus titles, subtitles, a description and a value unit.
        modelBuilder.Entity<BiMurdersConf>(entity =>
        {
            // HasName only sets the name of the primary key constraint that EF emits in
            // migrations; it does not change how rows are keyed.
            entity.HasKey(e => e.MudConfId).HasName("bi_murders_conf_pk");

            entity.ToTable("bi_murders_conf", "tiot_gateway");

            // Allows at most one configuration per terminal and UI number; inserting a second row
            // with the same pair makes PostgreSQL raise a unique violation at SaveChanges.
            // PostgreSQL treats nulls as distinct in unique indexes, so rows where either column
            // is null never collide here.
            entity.HasIndex(e => new { e.MudConfTmlId, e.MudConfUiNo }, "bi_murders_conf_mud_conf_tml_id_idx").IsUnique();

            // ValueGeneratedNever means the database does not produce this key: the caller must
            // assign a distinct MudConfId before saving, otherwise two new rows both carrying the
            // CLR default collide on bi_murders_conf_pk.
            entity.Property(e => e.MudConfId)
                .ValueGeneratedNever()
                .HasComment("Murder setting configuration ID")
                .HasColumnName("mud_conf_id");
            // A timestamp without time zone stores no offset, so the value is kept exactly as the
            // application writes it.
            entity.Property(e => e.CreDt)
                .HasComment("timestamp of create")
                .HasColumnType("timestamp without time zone")
                .HasColumnName("cre_dt");
            entity.Property(e => e.CreUserId)
                .HasMaxLength(15)
                .HasComment("user id of create")
                .HasColumnName("cre_user_id");
            // A database default only takes effect when EF leaves the column out of the INSERT,
            // and EF does that when the property still holds its CLR default. This holds for every
            // HasDefaultValue and HasDefaultValueSql column in this method.
            entity.Property(e => e.DelYn)
                .HasDefaultValue(false)
                .HasComment("Whether to enable")
                .HasColumnName("del_yn");
            // HasMaxLength becomes the column's length limit; EF does not check the length before
            // saving, so a longer value is rejected by PostgreSQL when the change is written.
            entity.Property(e => e.MudConfDesc)
                .HasMaxLength(2000)
                .HasComment("Description of murder setting configuration")
                .HasColumnName("mud_conf_desc");
            // The model sets no check that a range's minimum is below its maximum, and no ordering
            // between the high, middle and low ranges; any such ordering has to be kept by the
            // code that writes these rows.
            entity.Property(e => e.MudConfHighMax)
                .HasComment("Maximum value for high range")
                .HasColumnName("mud_conf_high_max");
            entity.Property(e => e.MudConfHighMin)
                .HasComment("Minimum value for high range")
                .HasColumnName("mud_conf_high_min");
            entity.Property(e => e.MudConfLowMax)
                .HasComment("Maximum value for low range")
                .HasColumnName("mud_conf_low_max");
            entity.Property(e => e.MudConfLowMin)
                .HasComment("Minimum value for low range")
                .HasColumnName("mud_conf_low_min");
            entity.Property(e => e.MudConfMiddleMax)
                .HasComment("Maximum value for middle range")
                .HasColumnName("mud_conf_middle_max");
            entity.Property(e => e.MudConfMiddleMin)
                .HasComment("Minimum value for middle range")
                .HasColumnName("mud_conf_middle_min");
            entity.Property(e => e.MudConfMurdersMax)
                .HasComment("Maximum value of murder range")
                .HasColumnName("mud_conf_murders_max");
            entity.Property(e => e.MudConfMurdersMin)
                .HasComment("Minimum value of murder range")
                .HasColumnName("mud_conf_murders_min");
            // On insert with the property at its CLR default, the database fills in true, which
            // per the column comment shows the murder range at the top.
            entity.Property(e => e.MudConfMurdersTopYn)
                .HasDefaultValue(true)
                .HasComment("Whether to display murder range at the top (true : top / false : bottom)")
                .HasColumnName("mud_conf_murders_top_yn");
            // Unset markers exist for the high, low and murders ranges only; the middle range has
            // no pair of them. Nothing in the model ties a marker to its value column, so a marker
            // of true and a filled value column can coexist unless writers keep them in step.
            entity.Property(e => e.MudConfNullHighMax)
                .HasDefaultValue(false)
                .HasComment("Indicates whether the maximum value of the high range is unset")
                .HasColumnName("mud_conf_null_high_max");
            entity.Property(e => e.MudConfNullHighMin)
                .HasDefaultValue(false)
                .HasComment("Indicates whether the minimum value of the high range is unset")
                .HasColumnName("mud_conf_null_high_min");
            entity.Property(e => e.MudConfNullLowMax)
                .HasDefaultValue(false)
                .HasComment("Indicates whether the maximum value of the low range is unset")
                .HasColumnName("mud_conf_null_low_max");
            entity.Property(e => e.MudConfNullLowMin)
                .HasDefaultValue(false)
                .HasComment("Indicates whether the minimum value of the low range is unset")
                .HasColumnName("mud_conf_null_low_min");
            entity.Property(e => e.MudConfNullMurdersMax)
                .HasDefaultValue(false)
                .HasComment("Indicates whether the maximum value of the murder range is unset")
                .HasColumnName("mud_conf_null_murders_max");
            entity.Property(e => e.MudConfNullMurdersMin)
                .HasDefaultValue(false)
                .HasComment("Indicates whether the minimum value of the murder range is unset")
                .HasColumnName("mud_conf_null_murders_min");
            entity.Property(e => e.MudConfSubtitle1)
                .HasMaxLength(1000)
                .HasComment("Subtitle level 1 of murder setting configuration")
                .HasColumnName("mud_conf_subtitle1");
            entity.Property(e => e.MudConfSubtitle2)
                .HasMaxLength(1000)
                .HasComment("Subtitle level 2 of murder setting configuration")
                .HasColumnName("mud_conf_subtitle2");
            entity.Property(e => e.MudConfTitle)
                .HasMaxLength(1000)
                .HasComment("Title of murder setting configuration")
                .HasColumnName("mud_conf_title");
            // Terminal IDs are limited to 15 characters here, the same limit as the terminal
            // columns of most other tables in this model.
            entity.Property(e => e.MudConfTmlId)
                .HasMaxLength(15)
                .HasComment("Terminal ID")
                .HasColumnName("mud_conf_tml_id");
            entity.Property(e => e.MudConfUiNo)
                .HasMaxLength(100)
                .HasComment("Murder setting UI number")
                .HasColumnName("mud_conf_ui_no");
            // The unit is free text of at most 10 characters; no list of allowed units is enforced
            // at this level.
            entity.Property(e => e.MudConfValueUnit)
                .HasMaxLength(10)
                .HasComment("Unit of murder setting value")
                .HasColumnName("mud_conf_value_unit");
            // Created and updated timestamps have no database default in this table, so they stay
            // empty unless the application sets them.
            entity.Property(e => e.UpdDt)
                .HasComment("Timestamp of update")
                .HasColumnType("timestamp without time zone")
                .HasColumnName("upd_dt");
            entity.Property(e => e.UpdUserId)
                .HasMaxLength(15)
                .HasComment("User id of update")
                .HasColumnName("upd_user_id");
        });

        // Catalogue of equipment event codes per terminal and equipment type, each holding a
        // signal name, a description and a threshold for three alarm levels.
        modelBuilder.Entity<GwAlmCode>(entity =>
        {
            entity.HasKey(e => e.AlmCodeId).HasName("gw_alm_code_pkey");

            // The table comment passed to HasComment is written to the database by migrations
            // together with the per-column comments.
            entity.ToTable("gw_alm_code", "tiot_gateway", tb => tb.HasComment("Equipment Event(Alarm / Alert) Code Data Model"));

            // Non-unique, so the same terminal, type and code may appear more than once. As a
            // B-tree index on three columns it serves filters on the terminal alone, on terminal
            // plus type, or on all three; a filter on the alarm code alone does not match its
            // leading column.
            entity.HasIndex(e => new { e.AlmTmlId, e.AlmEqTp, e.AlmAlmCd }, "gw_alm_code_01_idx");

            // The code ID is assigned by the application, not by the database, so new rows need a
            // distinct value before saving.
            entity.Property(e => e.AlmCodeId)
                .ValueGeneratedNever()
                .HasComment("Code Unique ID")
                .HasColumnName("alm_code_id");
            // Alarm codes fit in 5 characters, the same limit as equipment types and common codes
            // elsewhere in this model.
            entity.Property(e => e.AlmAlmCd)
                .HasMaxLength(5)
                .HasComment("Alarm Code")
                .HasColumnName("alm_alm_cd");
            entity.Property(e => e.AlmCreDate)
                .HasComment("Created Date")
                .HasColumnType("timestamp without time zone")
                .HasColumnName("alm_cre_date");
            entity.Property(e => e.AlmEqDes)
                .HasMaxLength(50)
                .HasComment("Alarm Description")
                .HasColumnName("alm_eq_des");
            entity.Property(e => e.AlmEqSigname)
                .HasMaxLength(15)
                .HasComment("Equipment Signal name")
                .HasColumnName("alm_eq_signame");
            // The longest type listed in the column comment, ARMGC, uses all five permitted
            // characters.
            entity.Property(e => e.AlmEqTp)
                .HasMaxLength(5)
                .HasComment("Equipment Type (GC, ARMGC, ITV, RS, ECH)")
                .HasColumnName("alm_eq_tp");
            // Property numbers map to levels as 1 information, 2 warning and 3 critical, but the
            // column names use the level words (inforv, warv, criv); match them by column name
            // when writing SQL by hand. Here the thresholds are limited to 15 characters.
            entity.Property(e => e.AlmLvl3Val)
                .HasMaxLength(15)
                .HasComment("Alarm Level - Critical Value")
                .HasColumnName("alm_lvl_criv");
            entity.Property(e => e.AlmLvl1Val)
                .HasMaxLength(15)
                .HasComment("Alarm Level - Information Value")
                .HasColumnName("alm_lvl_inforv");
            entity.Property(e => e.AlmLvl2Val)
                .HasMaxLength(15)
                .HasComment("Alarm Level - Warning Value")
                .HasColumnName("alm_lvl_warv");
            entity.Property(e => e.AlmTmlId)
                .HasMaxLength(15)
                .HasComment("Terminal ID")
                .HasColumnName("alm_tml_id");
            // The default is a typed null, which behaves as no default at all: an omitted user ID
            // is stored as null.
            entity.Property(e => e.AlmUserId)
                .HasMaxLength(15)
                .HasDefaultValueSql("NULL::character varying")
                .HasComment("Created User ID")
                .HasColumnName("alm_user_id");
        });

        // Alarm rules per terminal, equipment type and alarm type: a comparison operator and data
        // type, a unit, a message, a priority, and for each of three levels a threshold, an enable
        // flag and a colour.
        modelBuilder.Entity<GwAlmConf>(entity =>
        {
            entity.HasKey(e => e.AlmConfId).HasName("gw_alm_conf_pk");

            entity.ToTable("gw_alm_conf", "tiot_gateway", tb => tb.HasComment("Alarm Configuration"));

            // Non-unique index leading with terminal, so lookups by terminal, terminal and
            // equipment type, or all three columns can use it; several rules for the same
            // combination are allowed.
            entity.HasIndex(e => new { e.AlmConfTmlId, e.AlmConfEqTpCd, e.AlmConfAlmTp }, "gw_alm_conf_alm_conf_01_idx");

            // GENERATED ALWAYS identity: PostgreSQL assigns the ID and rejects an explicit value
            // unless the insert uses OVERRIDING SYSTEM VALUE. Leave the property at its CLR
            // default so EF omits it and reads the assigned value back after SaveChanges.
            entity.Property(e => e.AlmConfId)
                .HasComment("Alam Config ID")
                .HasColumnName("alm_conf_id")
                .UseIdentityAlwaysColumn();
            entity.Property(e => e.AlmConfAlmTp)
                .HasMaxLength(5)
                .HasComment("Speed, Weight, Fuel Consumption, Fuel Level, ITV Cone, Engine Temperature")
                .HasColumnName("alm_conf_alm_tp");
            // Two characters fit every operator in the column comment; "<=" and ">=" use both. A
            // longer operator string would be rejected by the database.
            entity.Property(e => e.AlmConfCondOpr)
                .HasMaxLength(2)
                .HasDefaultValueSql("NULL::character varying")
                .HasComment("less than, greater than, less than or equal, greater than or equal(<, >, <=, >=)")
                .HasColumnName("alm_conf_cond_opr");
            // As in gw_alm_code, Lvl3 is the critical level; its colour, enable flag and value go
            // to the crt columns, Lvl1 to the inf columns and Lvl2 to the wrn columns.
            entity.Property(e => e.AlmConfLvl3Color)
                .HasMaxLength(10)
                .HasComment("Color of alarm critical level")
                .HasColumnName("alm_conf_crt_color");
            // All three level enable flags default to true in the database, so a rule inserted
            // without touching them has every level switched on.
            entity.Property(e => e.AlmConfLvl3Enable)
                .HasDefaultValue(true)
                .HasComment("Whether to enable Critical Alarm")
                .HasColumnName("alm_conf_crt_enable");
            // No length or column type is set for the thresholds, so their database type follows
            // the property's CLR type rather than the 15-character text of gw_alm_code.
            entity.Property(e => e.AlmConfLvl3Val)
                .HasComment("Alarm Level - Critical Value")
                .HasColumnName("alm_conf_crt_val");
            // The data type column holds at most 10 characters; the listed values number and range
            // fit.
            entity.Property(e => e.AlmConfDatTp)
                .HasMaxLength(10)
                .HasDefaultValueSql("NULL::character varying")
                .HasComment("number, range")
                .HasColumnName("alm_conf_dat_tp");
            entity.Property(e => e.AlmConfEqTpCd)
                .HasMaxLength(5)
                .HasComment("GC, TC, RS/ECH, ITV")
                .HasColumnName("alm_conf_eq_tp_cd");
            entity.Property(e => e.AlmConfLvl1Color)
                .HasMaxLength(10)
                .HasComment("Color of alarm info level")
                .HasColumnName("alm_conf_inf_color");
            entity.Property(e => e.AlmConfLvl1Enable)
                .HasDefaultValue(true)
                .HasComment("Whether to enable Info Alarm")
                .HasColumnName("alm_conf_inf_enable");
            entity.Property(e => e.AlmConfLvl1Val)
                .HasComment("Alarm Level - Information Value")
                .HasColumnName("alm_conf_inf_val");
            // Five characters is exactly enough for the longest unit in the column comment, litre;
            // km/h and l/km take four.
            entity.Property(e => e.AlmConfLmtUt)
                .HasMaxLength(5)
                .HasDefaultValueSql("NULL::character varying")
                .HasComment("km/h, kg, l/km, %, litre, C, F")
                .HasColumnName("alm_conf_lmt_ut");
            // Alarm messages are cut off by the database limit at 50 characters; longer text fails
            // on save rather than being truncated.
            entity.Property(e => e.AlmConfMsgDesc)
                .HasMaxLength(50)
                .HasDefaultValueSql("NULL::character varying")
                .HasComment("Alarm Message Description")
                .HasColumnName("alm_conf_msg_desc");
            // Priority has no default and no range check here, so any value the property type can
            // hold is accepted.
            entity.Property(e => e.AlmConfPriority)
                .HasComment("Priority of alarm")
                .HasColumnName("alm_conf_priority");
            entity.Property(e => e.AlmConfTmlGp)
                .HasMaxLength(15)
                .HasComment("Terminal Group")
                .HasColumnName("alm_conf_tml_gp");
            // Terminal and terminal group both allow 15 characters, matching the terminal columns
            // of most other tables.
            entity.Property(e => e.AlmConfTmlId)
                .HasMaxLength(15)
                .HasComment("Terminal ID")
                .HasColumnName("alm_conf_tml_id");
            entity.Property(e => e.AlmConfLvl2Color)
                .HasMaxLength(10)
                .HasComment("Color of alarm warning level")
                .HasColumnName("alm_conf_wrn_color");
            entity.Property(e => e.AlmConfLvl2Enable)
                .HasDefaultValue(true)
                .HasComment("Whether to enable Warning Alarm")
                .HasColumnName("alm_conf_wrn_enable");
            entity.Property(e => e.AlmConfLvl2Val)
                .HasComment("Alarm Level - Warning Value")
                .HasColumnName("alm_conf_wrn_val");
            entity.Property(e => e.CreDt)
                .HasComment("timestamp of create")
                .HasColumnType("timestamp without time zone")
                .HasColumnName("cre_dt");
            entity.Property(e => e.CreUserId)
                .HasMaxLength(15)
                .HasComment("user id of create")
                .HasColumnName("cre_user_id");
            entity.Property(e => e.DelYn)
                .HasDefaultValue(false)
                .HasComment("Whether to enable")
                .HasColumnName("del_yn");
            entity.Property(e => e.UpdDt)
                .HasComment("timestamp of update")
                .HasColumnType("timestamp without time zone")
                .HasColumnName("upd_dt");
            entity.Property(e => e.UpdUserId)
                .HasMaxLength(15)
                .HasComment("user id of update")
                .HasColumnName("upd_user_id");
        });

        // History of user actions, one row per action, recording user, action type, entity name
        // and type, and extra context.
        modelBuilder.Entity<GwAuditLog>(entity =>
        {
            // The key combines the sequence with the creation time, so a row is identified by both
            // values together; lookups by key must supply both.
            entity.HasKey(e => new { e.AuditSeq, e.CreDt }).HasName("gw_audit_log_pk");

            entity.ToTable("gw_audit_log", "tiot_gateway", tb => tb.HasComment("Audit log table that is history data of user action"));

            // Both ValueGeneratedOnAdd and a GENERATED ALWAYS identity: PostgreSQL assigns the
            // sequence number, and EF reads it back after the insert when the property is left at
            // its CLR default.
            entity.Property(e => e.AuditSeq)
                .ValueGeneratedOnAdd()
                .HasComment("Audit sequence by created date")
                .HasColumnName("audit_seq")
                .UseIdentityAlwaysColumn();
            // now() returns the start time of the current transaction, converted to the session's
            // local time for this column type, so all audit rows inserted in one SaveChanges share
            // the same CreDt; AuditSeq still keeps their keys distinct.
            entity.Property(e => e.CreDt)
                .HasDefaultValueSql("now()")
                .HasComment("timestamp of create")
                .HasColumnType("timestamp without time zone")
                .HasColumnName("cre_dt");
            // Action names are free text up to 200 characters; the values in the column comment
            // are examples, not a checked list.
            entity.Property(e => e.ActTp)
                .HasMaxLength(200)
                .HasComment("action name like Updated, Deleted, Added, Login, Logout")
                .HasColumnName("act_tp");
            // Extra context is capped at 2000 characters by the column definition; a longer
            // serialized payload fails on save.
            entity.Property(e => e.AddActCtx)
                .HasMaxLength(2000)
                .HasComment("Additional entity data of action")
                .HasColumnName("add_act_ctx");
            entity.Property(e => e.EntityName)
                .HasMaxLength(200)
                .HasComment("A name like the current menu")
                .HasColumnName("entity_name");
            entity.Property(e => e.EntityTp)
                .HasMaxLength(200)
                .HasComment("A name like first menu")
                .HasColumnName("entity_tp");
            entity.Property(e => e.UserId)
                .HasMaxLength(15)
                .HasComment("user id of action")
                .HasColumnName("user_id");
        });

        // Common code table that forms a tree: each code may name a parent code, with a sort
        // number, a value and a description.
        modelBuilder.Entity<GwCommon>(entity =>
        {
            // The key is the code itself, so codes must be unique across the whole table, not only
            // within a group or parent.
            entity.HasKey(e => e.Cd).HasName("com_common_pk");

            entity.ToTable("gw_common", "tiot_gateway", tb => tb.HasComment("common code table"));

            // At most 5 characters, the same limit used by the many *Cd columns in other tables
            // that hold common codes.
            entity.Property(e => e.Cd)
                .HasMaxLength(5)
                .HasComment("common  code")
                .HasColumnName("cd");
            entity.Property(e => e.CdDesc)
                .HasMaxLength(1000)
                .HasComment("description of code")
                .HasColumnName("cd_desc");
            // New codes left at the CLR default get sort number 1 from the database, so several
            // codes can share the same position.
            entity.Property(e => e.CdSeq)
                .HasDefaultValue(1)
                .HasComment("number for ordering common codes")
                .HasColumnName("cd_seq");
            entity.Property(e => e.CdVal)
                .HasMaxLength(200)
                .HasComment("value of code")
                .HasColumnName("cd_val");
            entity.Property(e => e.CreDt)
                .HasComment("create timestamp")
                .HasColumnType("timestamp without time zone")
                .HasColumnName("cre_dt");
            entity.Property(e => e.CreUserId)
                .HasMaxLength(15)
                .HasComment("user id of create")
                .HasColumnName("cre_user_id");
            entity.Property(e => e.DelYn)
                .HasDefaultValue(false)
                .HasComment("Whether to delete")
                .HasColumnName("del_yn");
            // character varying with no length means unbounded text, unlike most other columns
            // here.
            entity.Property(e => e.GroupCd)
                .HasComment("group code")
                .HasColumnType("character varying")
                .HasColumnName("group_cd");
            // An insert that leaves ParentCd at its CLR default gets 'root' (four characters,
            // within the limit of 5). Since ParentCd is a foreign key to Cd, such an insert only
            // succeeds if a row with code 'root' already exists.
            entity.Property(e => e.ParentCd)
                .HasMaxLength(5)
                .HasDefaultValueSql("'root'::character varying")
                .HasComment("parent code like group code of common code.")
                .HasColumnName("parent_cd");
            entity.Property(e => e.UpdDt)
                .HasComment("timestamp of update")
                .HasColumnType("timestamp without time zone")
                .HasColumnName("upd_dt");
            entity.Property(e => e.UpdUserId)
                .HasMaxLength(15)
                .HasComment("user id of update")
                .HasColumnName("upd_user_id");

            // Self-reference: the parent is another gw_common row and InverseParentCdNavigation
            // lists the children. With ClientSetNull, EF sets ParentCd to null on children it is
            // tracking when their parent is deleted, while the database constraint has no delete
            // action, so deleting a parent whose children are not loaded fails with a foreign-key
            // violation.
            entity.HasOne(d => d.ParentCdNavigation).WithMany(p => p.InverseParentCdNavigation)
                .HasForeignKey(d => d.ParentCd)
                .OnDelete(DeleteBehavior.ClientSetNull)
                .HasConstraintName("FK_code");
        });

        // Physical devices, each optionally linked to a device model and a firmware, and belonging
        // to a terminal.
        modelBuilder.Entity<GwDevice>(entity =>
        {
            entity.HasKey(e => e.DeviceId).HasName("gw_group_pk_cp");

            entity.ToTable("gw_device", "tiot_gateway", tb => tb.HasComment("device table"));

            // Non-unique, so two devices may share a name; lookups by name can return several
            // rows.
            entity.HasIndex(e => e.DeviceName, "gw_device_device_name_idx");

            // GENERATED ALWAYS identity, as for the other identity keys: PostgreSQL assigns the ID
            // and EF reads it back after insert.
            entity.Property(e => e.DeviceId)
                .HasComment("device sequence id")
                .HasColumnName("device_id")
                .UseIdentityAlwaysColumn();
            entity.Property(e => e.CreDt)
                .HasComment("create timestamp")
                .HasColumnType("timestamp without time zone")
                .HasColumnName("cre_dt");
            entity.Property(e => e.CreUserId)
                .HasMaxLength(15)
                .HasComment("user id of create")
                .HasColumnName("cre_user_id");
            // The credential is limited to 20 characters by the column definition.
            entity.Property(e => e.Cred)
                .HasMaxLength(20)
                .HasComment("credential")
                .HasColumnName("cred");
            entity.Property(e => e.DelYn)
                .HasDefaultValue(false)
                .HasComment("Whether to delete")
                .HasColumnName("del_yn");
            entity.Property(e => e.DeviceDesc)
                .HasMaxLength(2000)
                .HasComment("device description")
                .HasColumnName("device_desc");
            entity.Property(e => e.DeviceMdId)
                .HasComment("ID of gw_device_md")
                .HasColumnName("device_md_id");
            entity.Property(e => e.DeviceName)
                .HasMaxLength(200)
                .HasComment("device name")
                .HasColumnName("device_name");
            // Holds a common code of up to 5 characters, matching gw_common.cd in length, but no
            // foreign key to gw_common is declared in this model.
            entity.Property(e => e.DeviceStatusCd)
                .HasMaxLength(5)
                .HasComment("Common code of device status")
                .HasColumnName("device_status_cd");
            entity.Property(e => e.FwId)
                .HasComment("ID of gw_fw")
                .HasColumnName("fw_id");
            entity.Property(e => e.TmlId)
                .HasMaxLength(15)
                .HasComment("Terminal ID")
                .HasColumnName("tml_id");
            entity.Property(e => e.UpdDt)
                .HasComment("update timestamp")
                .HasColumnType("timestamp without time zone")
                .HasColumnName("upd_dt");
            entity.Property(e => e.UpdUserId)
                .HasMaxLength(15)
                .HasComment("user id of delete")
                .HasColumnName("upd_user_id");

            // With SetNull the database clears device_md_id on a model's devices when the model is
            // deleted, and EF does the same on tracked devices, so devices survive with no model.
            entity.HasOne(d => d.DeviceMd).WithMany(p => p.GwDevices)
                .HasForeignKey(d => d.DeviceMdId)
                .OnDelete(DeleteBehavior.SetNull)
                .HasConstraintName("gw_device_md_fk");

            // Same rule for firmware: deleting a firmware row leaves its devices in place with
            // fw_id set to null.
            entity.HasOne(d => d.Fw).WithMany(p => p.GwDevices)
                .HasForeignKey(d => d.FwId)
                .OnDelete(DeleteBehavior.SetNull)
                .HasConstraintName("gw_fw_fk");
        });

        // Device models with manufacturer and model type codes, a description and a built year;
        // devices and firmware both point here.
        modelBuilder.Entity<GwDeviceMd>(entity =>
        {
            entity.HasKey(e => e.DeviceMdId).HasName("gw_device_pk");

            entity.ToTable("gw_device_md", "tiot_gateway", tb => tb.HasComment("device model table"));

            // Non-unique index on name and the DelYn flag together, so the same model name may
            // appear several times, including with the same flag value.
            entity.HasIndex(e => new { e.DeviceMdName, e.DelYn }, "index_device_name");

            entity.Property(e => e.DeviceMdId)
                .HasComment("identity number of model")
                .HasColumnName("device_md_id")
                .UseIdentityAlwaysColumn();
            // HasPrecision(4) is passed to the provider as the column precision; for a numeric
            // column this allows values of up to four digits, such as 2024 but not 10000.
            entity.Property(e => e.BuiltYear)
                .HasPrecision(4)
                .HasComment("built year")
                .HasColumnName("built_year");
            entity.Property(e => e.CreDt)
                .HasComment("timestamp of create")
                .HasColumnType("timestamp without time zone")
                .HasColumnName("cre_dt");
            entity.Property(e => e.CreUserId)
                .HasMaxLength(15)
                .HasComment("user id of create")
                .HasColumnName("cre_user_id");
            entity.Property(e => e.DelYn)
                .HasDefaultValue(false)
                .HasComment("Whether to enable")
                .HasColumnName("del_yn");
            entity.Property(e => e.DeviceMdDesc)
                .HasMaxLength(1000)
                .HasComment("descsription of device model")
                .HasColumnName("device_md_desc");
            entity.Property(e => e.DeviceMdName)
                .HasMaxLength(200)
                .HasComment("name of model")
                .HasColumnName("device_md_name");
            // Model type and manufacturer are stored as common codes of up to 5 characters without
            // a declared foreign key.
            entity.Property(e => e.DmtCd)
                .HasMaxLength(5)
                .HasComment("Device Model Type code")
                .HasColumnName("dmt_cd");
            entity.Property(e => e.MfCd)
                .HasMaxLength(5)
                .HasComment("common code of manufactrurer")
                .HasColumnName("mf_cd");
            entity.Property(e => e.UpdDt)
                .HasComment("timestamp of update")
                .HasColumnType("timestamp without time zone")
                .HasColumnName("upd_dt");
            entity.Property(e => e.UpdUserId)
                .HasMaxLength(15)
                .HasComment("user id of update")
                .HasColumnName("upd_user_id");
        });

        // Latest status of each device: connection and ignition state, installed firmware version
        // and one flag per monitored error or warning, with the code named in each column comment.
        modelBuilder.Entity<GwDeviceStat>(entity =>
        {
            entity.HasKey(e => e.DeviceId).HasName("gw_device_stat_pkey");

            entity.ToTable("gw_device_stat", "tiot_gateway");

            // The key is the device ID copied from gw_device, not generated, so a status row is
            // written with the ID of the device it describes.
            entity.Property(e => e.DeviceId)
                .ValueGeneratedNever()
                .HasComment("ID of gw_device")
                .HasColumnName("device_id");
            // Every flag in this table defaults to true in the database except ConCd and TurnCd,
            // which default to false; a status row inserted with flags at their CLR default takes
            // these database values.
            entity.Property(e => e.Camera1ConnCd)
                .HasDefaultValue(true)
                .HasComment("Camera 1 connection error (E012)")
                .HasColumnName("camera1_conn_cd");
            entity.Property(e => e.Camera1QltyCd)
                .HasDefaultValue(true)
                .HasComment("Camera 1 quality error (E016)")
                .HasColumnName("camera1_qlty_cd");
            entity.Property(e => e.Camera1RtspCd)
                .HasDefaultValue(true)
                .HasComment("Camera 1 RTSP error (E014)")
                .HasColumnName("camera1_rtsp_cd");
            entity.Property(e => e.Camera2ConnCd)
                .HasDefaultValue(true)
                .HasComment("Camera 2 connection error (E013)")
                .HasColumnName("camera2_conn_cd");
            entity.Property(e => e.Camera2QltyCd)
                .HasDefaultValue(true)
                .HasComment("Camera 2 quality error (E017)")
                .HasColumnName("camera2_qlty_cd");
            entity.Property(e => e.Camera2RtspCd)
                .HasDefaultValue(true)
                .HasComment("Camera 2 RTSP error (E015)")
                .HasColumnName("camera2_rtsp_cd");
            entity.Property(e => e.CanIfCd)
                .HasDefaultValue(true)
                .HasComment("Device CAN interface status code (E003)")
                .HasColumnName("can_if_cd");
            // Connection state defaults to false, so a new status row counts as not connected
            // unless the value is set.
            entity.Property(e => e.ConCd)
                .HasDefaultValue(false)
                .HasComment("Device connection status code")
                .HasColumnName("con_cd");
            entity.Property(e => e.DiskUsageCd)
                .HasDefaultValue(true)
                .HasComment("Disk Error (E010)")
                .HasColumnName("disk_usage_cd");
            entity.Property(e => e.DiskUsageWarnCd)
                .HasDefaultValue(true)
                .HasComment("Disk Warning (W004)")
                .HasColumnName("disk_usage_warn_cd");
            entity.Property(e => e.FwCd)
                .HasDefaultValue(true)
                .HasComment("Device firmware status cod (E006, 0000, 0001)")
                .HasColumnName("fw_cd");
            // Unbounded text, so firmware versions of any length are stored, unlike
            // gw_fw.fw_version which allows 100 characters.
            entity.Property(e => e.FwVer)
                .HasComment("Device Installed firware version")
                .HasColumnType("character varying")
                .HasColumnName("fw_ver");
            entity.Property(e => e.GnssCd)
                .HasDefaultValue(true)
                .HasComment("Device GNSS status code (*W001)")
                .HasColumnName("gnss_cd");
            entity.Property(e => e.GpsIfCd)
                .HasDefaultValue(true)
                .HasComment("Device GPS interface status code (E001)")
                .HasColumnName("gps_if_cd");
            entity.Property(e => e.GpsPosCd)
                .HasDefaultValue(true)
                .HasComment("Device GPS location status code (*E002)")
                .HasColumnName("gps_pos_cd");
            entity.Property(e => e.GpuUsageCd)
                .HasDefaultValue(true)
                .HasComment("GPU Error (E009)")
                .HasColumnName("gpu_usage_cd");
            entity.Property(e => e.ParsingCd)
                .HasDefaultValue(true)
                .HasComment("Device data parsing status code (D301)")
                .HasColumnName("parsing_cd");
            entity.Property(e => e.PlcDataCd)
                .HasDefaultValue(true)
                .HasComment("PLC Data Error (E005)")
                .HasColumnName("plc_data_cd");
            entity.Property(e => e.PlcIfCd)
                .HasDefaultValue(true)
                .HasComment("Device PLC interface status code (E004)")
                .HasColumnName("plc_if_cd");
            entity.Property(e => e.RtspIfCd)
                .HasDefaultValue(true)
                .HasComment("RTSP Error (E008)")
                .HasColumnName("rtsp_if_cd");
            entity.Property(e => e.SerialIfCd)
                .HasDefaultValue(true)
                .HasComment("Device serial interface status code")
                .HasColumnName("serial_if_cd");
            entity.Property(e => e.SerialPortConnCd)
                .HasDefaultValue(true)
                .HasComment("Serial Port Connection error (E020)")
                .HasColumnName("serial_port_conn_cd");
            // Ignition state defaults to false in the database, like the connection state.
            entity.Property(e => e.TurnCd)
                .HasDefaultValue(false)
                .HasComment("Device ignition status code")
                .HasColumnName("turn_cd");
            entity.Property(e => e.TwistlockCd)
                .HasDefaultValue(true)
                .HasComment("ECH / RS TwistLock error (E007)")
                .HasColumnName("twistlock_cd");
            entity.Property(e => e.TwistlockUnknownWarnCd)
                .HasDefaultValue(true)
                .HasComment("ECH / RS TwistLock unkown status (W003)")
                .HasColumnName("twistlock_unknown_warn_cd");
            entity.Property(e => e.TwistlockWarnCd)
                .HasDefaultValue(true)
                .HasComment("ECH / RS TwistLock error (W002)")
                .HasColumnName("twistlock_warn_cd");
            entity.Property(e => e.UpdDt)
                .HasComment("timestamp of update")
                .HasColumnType("timestamp without time zone")
                .HasColumnName("upd_dt");
            entity.Property(e => e.VasConnCd)
                .HasDefaultValue(true)
                .HasComment("VAS connection error (E011)")
                .HasColumnName("vas_conn_cd");
            entity.Property(e => e.VasGeneralCd)
                .HasDefaultValue(true)
                .HasComment("VAS general error (E008)")
                .HasColumnName("vas_general_cd");
            entity.Property(e => e.VasIfCd)
                .HasDefaultValue(true)
                .HasComment("VAS disconnect (E013)")
                .HasColumnName("vas_if_cd");

            // One-to-one with gw_device: the status row's primary key is also its foreign key, so
            // a status row can only exist for an existing device and there is at most one per
            // device.
            entity.HasOne(d => d.Device).WithOne(p => p.GwDeviceStat)
                .HasForeignKey<GwDeviceStat>(d => d.DeviceId)
                .OnDelete(DeleteBehavior.SetNull)
                .HasConstraintName("gw_device_fk");
        });

        // Equipment models with manufacturer and type codes, built year and description; groups,
        // positions and specs point here.
        modelBuilder.Entity<GwEqMd>(entity =>
        {
            entity.HasKey(e => e.EqMdId).HasName("gw_device_pk_cp");

            entity.ToTable("gw_eq_md", "tiot_gateway", tb => tb.HasComment("equipment model table"));

            // Non-unique index on name and DelYn, allowing repeated model names.
            entity.HasIndex(e => new { e.EqMdName, e.DelYn }, "index_device_name_cp");

            entity.Property(e => e.EqMdId)
                .HasComment("identity number of model")
                .HasColumnName("eq_md_id")
                .UseIdentityAlwaysColumn();
            // Same precision rule as the device model's built year: up to four digits for a
            // numeric column.
            entity.Property(e => e.BuiltYear)
                .HasPrecision(4)
                .HasComment("built year")
                .HasColumnName("built_year");
            entity.Property(e => e.CreDt)
                .HasComment("timestamp of create")
                .HasColumnType("timestamp without time zone")
                .HasColumnName("cre_dt");
            entity.Property(e => e.CreUserId)
                .HasMaxLength(15)
                .HasComment("user id of create")
                .HasColumnName("cre_user_id");
            entity.Property(e => e.DelYn)
                .HasDefaultValue(false)
                .HasComment("Whether to enable")
                .HasColumnName("del_yn");
            entity.Property(e => e.EqMdDesc)
                .HasMaxLength(1000)
                .HasComment("descsription of equipment model")
                .HasColumnName("eq_md_desc");
            entity.Property(e => e.EqMdName)
                .HasMaxLength(200)
                .HasComment("name of model")
                .HasColumnName("eq_md_name");
            entity.Property(e => e.MfCd)
                .HasMaxLength(5)
                .HasComment("common code of manufactrurer")
                .HasColumnName("mf_cd");
            entity.Property(e => e.TpCd)
                .HasMaxLength(5)
                .HasComment("common code of type(category)")
                .HasColumnName("tp_cd");
            entity.Property(e => e.UpdDt)
                .HasComment("timestamp of update")
                .HasColumnType("timestamp without time zone")
                .HasColumnName("upd_dt");
            entity.Property(e => e.UpdUserId)
                .HasMaxLength(15)
                .HasComment("user id of update")
                .HasColumnName("upd_user_id");
        });

        // Installation positions allowed for each equipment model; group-device rows reference a
        // position through this table.
        modelBuilder.Entity<GwEqMdPo>(entity =>
        {
            // The key order is PosCd then EqMdId; the composite foreign key from gw_gp_device
            // lists its columns in the same order.
            entity.HasKey(e => new { e.PosCd, e.EqMdId }).HasName("gw_eq_md_pos_pk");

            entity.ToTable("gw_eq_md_pos", "tiot_gateway", tb => tb.HasComment("id of model and position"));

            entity.Property(e => e.PosCd)
                .HasMaxLength(5)
                .HasComment("id of position")
                .HasColumnName("pos_cd");
            entity.Property(e => e.EqMdId)
                .HasComment("ID of gw_eq_md")
                .HasColumnName("eq_md_id");

            // Each position belongs to one equipment model, reached through EqMd; the model lists
            // its positions in GwEqMdPos.
            entity.HasOne(d => d.EqMd).WithMany(p => p.GwEqMdPos)
                .HasForeignKey(d => d.EqMdId)
                .OnDelete(DeleteBehavior.SetNull)
                .HasConstraintName("gw_eq_md_fk");
        });

        // Specification values of equipment models, stored as one row per field rather than one
        // column per field.
        modelBuilder.Entity<GwEqMdSpec>(entity =>
        {
            // One value per model, equipment type and spec field; writing the same triple twice
            // violates the key.
            entity.HasKey(e => new { e.EqMdId, e.TpCd, e.FieldCd }).HasName("eq_md_specs_pk");

            entity.ToTable("gw_eq_md_specs", "tiot_gateway");

            entity.Property(e => e.EqMdId)
                .HasComment("ID of gw_eq_md")
                .HasColumnName("eq_md_id");
            entity.Property(e => e.TpCd)
                .HasMaxLength(5)
                .HasComment("Equipment Type Code : GC, TC, RS/ECH, ITV")
                .HasColumnName("tp_cd");
            entity.Property(e => e.FieldCd)
                .HasMaxLength(5)
                .HasComment("Spec code")
                .HasColumnName("field_cd");
            // Spec values are text up to 50 characters whatever the field, so numeric specs are
            // stored as strings here.
            entity.Property(e => e.Val)
                .HasMaxLength(50)
                .HasComment("Spec value")
                .HasColumnName("val");

            // ClientSetNull gives the database constraint no delete action, so PostgreSQL refuses
            // to delete an equipment model that still has spec rows.
            entity.HasOne(d => d.EqMd).WithMany(p => p.GwEqMdSpecs)
                .HasForeignKey(d => d.EqMdId)
                .OnDelete(DeleteBehavior.ClientSetNull)
                .HasConstraintName("eq_md_fk");
        });

        // Equipment requests per terminal, with equipment number and type and a completion flag.
        modelBuilder.Entity<GwEqReq>(entity =>
        {
            entity.HasKey(e => e.ReqId).HasName("gw_eq_req_pk");

            entity.ToTable("gw_eq_req", "tiot_gateway", tb => tb.HasComment("equipment request"));

            // GENERATED ALWAYS identity, assigned by PostgreSQL on insert.
            entity.Property(e => e.ReqId)
                .HasComment("ID")
                .HasColumnName("req_id")
                .UseIdentityAlwaysColumn();
            // New requests default to not complete in the database.
            entity.Property(e => e.CompleteYn)
                .HasDefaultValue(false)
                .HasComment("Completion status")
                .HasColumnName("complete_yn");
            entity.Property(e => e.CreDt)
                .HasComment("timestamp of create")
                .HasColumnType("timestamp without time zone")
                .HasColumnName("cre_dt");
            entity.Property(e => e.CreUserId)
                .HasMaxLength(15)
                .HasComment("user id of create")
                .HasColumnName("cre_user_id");
            entity.Property(e => e.DelYn)
                .HasDefaultValue(false)
                .HasComment("Whether to enable")
                .HasColumnName("del_yn");
            entity.Property(e => e.ReqEqNo)
                .HasMaxLength(200)
                .HasComment("Equipment number: Equipment Name")
                .HasColumnName("req_eq_no");
            entity.Property(e => e.ReqEqTpCd)
                .HasMaxLength(5)
                .HasComment("Equipment Type Code : GC, TC, RS/ECH, ITV")
                .HasColumnName("req_eq_tp_cd");
            // Single-character fields; the column comments mark both this and the virtual flag as
            // not used.
            entity.Property(e => e.ReqIfMode)
                .HasMaxLength(1)
                .HasComment("request mode: Not Use")
                .HasColumnName("req_if_mode");
            entity.Property(e => e.ReqTmlGp)
                .HasMaxLength(15)
                .HasComment("Terminal Group")
                .HasColumnName("req_tml_gp");
            entity.Property(e => e.ReqTmlId)
                .HasMaxLength(15)
                .HasComment("Terminal ID")
                .HasColumnName("req_tml_id");
            entity.Property(e => e.ReqVtFlag)
                .HasMaxLength(1)
                .HasDefaultValueSql("NULL::character varying")
                .HasComment("virtual flag: Not Use")
                .HasColumnName("req_vt_flag");
            entity.Property(e => e.UpdDt)
                .HasComment("timestamp of update")
                .HasColumnType("timestamp without time zone")
                .HasColumnName("upd_dt");
            entity.Property(e => e.UpdUserId)
                .HasMaxLength(15)
                .HasComment("user id of update")
                .HasColumnName("upd_user_id");
        });

        // External services registered per terminal, with type, name, address, port, protocol and
        // an admin URL.
        modelBuilder.Entity<GwExtService>(entity =>
        {
            entity.HasKey(e => e.Id).HasName("gw_ext_service_pkey");

            entity.ToTable("gw_ext_service", "tiot_gateway", tb => tb.HasComment("External service"));

            // Non-unique index on terminal, type and name, so the same service name may be
            // registered more than once for a terminal.
            entity.HasIndex(e => new { e.TmlId, e.ServiceType, e.ServiceName }, "gw_ext_service_type_name");

            // No value-generation setting is given for this key, so EF Core and provider
            // conventions for its CLR type decide whether the database assigns it.
            entity.Property(e => e.Id)
                .HasComment("ID")
                .HasColumnName("id");
            entity.Property(e => e.AdminUrl)
                .HasMaxLength(200)
                .HasComment("Admin URL")
                .HasColumnName("admin_url");
            entity.Property(e => e.CreateTime)
                .HasComment("Create time")
                .HasColumnType("timestamp without time zone")
                .HasColumnName("create_time");
            entity.Property(e => e.CreateUser)
                .HasMaxLength(100)
                .HasComment("Create user")
                .HasColumnName("create_user");
            entity.Property(e => e.DelYn)
                .HasDefaultValue(false)
                .HasComment("Is delete")
                .HasColumnName("del_yn");
            entity.Property(e => e.Description)
                .HasMaxLength(1000)
                .HasComment("Description")
                .HasColumnName("description");
            entity.Property(e => e.IpAddr)
                .HasMaxLength(50)
                .HasComment("IP Address")
                .HasColumnName("ip_addr");
            // The port is stored as text of up to 10 characters, not as a number.
            entity.Property(e => e.Port)
                .HasMaxLength(10)
                .HasComment("Port No.")
                .HasColumnName("port");
            entity.Property(e => e.ProcType)
                .HasMaxLength(10)
                .HasComment("Protocol type. (HTTP, HTTPS, TCP)")
                .HasColumnName("proc_type");
            entity.Property(e => e.ServiceName)
                .HasMaxLength(100)
                .HasComment("Service Name")
                .HasColumnName("service_name");
            entity.Property(e => e.ServiceType)
                .HasMaxLength(50)
                .HasComment("Service Type. (ABB, RFID M/W)")
                .HasColumnName("service_type");
            // Terminal IDs here are limited to 10 characters, whereas most other tables allow 15;
            // a 15-character terminal ID stored elsewhere will not fit this column.
            entity.Property(e => e.TmlId)
                .HasMaxLength(10)
                .HasComment("Terminal ID(Code)")
                .HasColumnName("tml_id");
            entity.Property(e => e.UpdateTime)
                .HasComment("Update time")
                .HasColumnType("timestamp without time zone")
                .HasColumnName("update_time");
            entity.Property(e => e.UpdateUser)
                .HasMaxLength(100)
                .HasComment("Update user")
                .HasColumnName("update_user");
        });

        // Current status of each external service, with connected and total device counts.
        modelBuilder.Entity<GwExtServiceStatus>(entity =>
        {
            entity.HasKey(e => e.ExtServiceId).HasName("gw_ext_service_status_pkey");

            entity.ToTable("gw_ext_service_status", "tiot_gateway", tb => tb.HasComment("Status of external service"));

            // The key is supplied by the caller; the column comment says it is the external
            // service ID, but no foreign key to gw_ext_service is declared, so the database does
            // not check it.
            entity.Property(e => e.ExtServiceId)
                .ValueGeneratedNever()
                .HasComment("ID of external service")
                .HasColumnName("ext_service_id");
            entity.Property(e => e.DeviceOnCount)
                .HasComment("Turn on (connect) count of devices")
                .HasColumnName("device_on_count");
            entity.Property(e => e.DeviceTotalCount)
                .HasComment("Total count of devices")
                .HasColumnName("device_total_count");
            // Status text up to 10 characters; the column comment gives C and D as values, which
            // the database does not check.
            entity.Property(e => e.ServiceStatus)
                .HasMaxLength(10)
                .HasComment("Service status. (C - Connect, D - Disconnect)")
                .HasColumnName("service_status");
        });

        // Firmware records with name, version, size, checksum and the device model they belong to;
        // the binary itself lives in gw_fw_file.
        modelBuilder.Entity<GwFw>(entity =>
        {
            entity.HasKey(e => e.FwId).HasName("gw_firmware_pk");

            entity.ToTable("gw_fw", "tiot_gateway", tb => tb.HasComment("firmware table"));

            // GENERATED ALWAYS identity, assigned by PostgreSQL and read back by EF after insert.
            entity.Property(e => e.FwId)
                .HasComment("firmware sequence id")
                .HasColumnName("fw_id")
                .UseIdentityAlwaysColumn();
            entity.Property(e => e.CreDt)
                .HasComment("create timestamp")
                .HasColumnType("timestamp without time zone")
                .HasColumnName("cre_dt");
            entity.Property(e => e.CreUserId)
                .HasMaxLength(15)
                .HasComment("user id of create")
                .HasColumnName("cre_user_id");
            entity.Property(e => e.DelYn)
                .HasDefaultValue(false)
                .HasComment("Whether to delete")
                .HasColumnName("del_yn");
            entity.Property(e => e.DeviceMdId)
                .HasComment("ID of gw_device_md")
                .HasColumnName("device_md_id");
            // File size and checksum have no type or length set, so their column types follow the
            // properties' CLR types.
            entity.Property(e => e.FileSize)
                .HasComment("file size")
                .HasColumnName("file_size");
            entity.Property(e => e.FwCrc)
                .HasComment("crc of file")
                .HasColumnName("fw_crc");
            entity.Property(e => e.FwDesc)
                .HasMaxLength(2000)
                .HasComment("firmware description")
                .HasColumnName("fw_desc");
            entity.Property(e => e.FwName)
                .HasMaxLength(200)
                .HasComment("firmware name")
                .HasColumnName("fw_name");
            entity.Property(e => e.FwVersion)
                .HasMaxLength(100)
                .HasComment("firmware virsion")
                .HasColumnName("fw_version");
            entity.Property(e => e.TmlId)
                .HasMaxLength(15)
                .HasComment("terminal id")
                .HasColumnName("tml_id");
            entity.Property(e => e.UpdDt)
                .HasComment("update timestamp")
                .HasColumnType("timestamp without time zone")
                .HasColumnName("upd_dt");
            entity.Property(e => e.UpdUserId)
                .HasMaxLength(15)
                .HasComment("user id of delete")
                .HasColumnName("upd_user_id");

            // SetNull: deleting a device model keeps its firmware rows and clears their
            // device_md_id, both in the database and on tracked entities.
            entity.HasOne(d => d.DeviceMd).WithMany(p => p.GwFws)
                .HasForeignKey(d => d.DeviceMdId)
                .OnDelete(DeleteBehavior.SetNull)
                .HasConstraintName("gw_device_md_fk");
        });

        // Firmware binaries, one row per firmware, stored apart from the gw_fw metadata.
        modelBuilder.Entity<GwFwFile>(entity =>
        {
            // A keyless entity type: EF can query gw_fw_file but never tracks its rows, so
            // SaveChanges cannot insert, update or delete them and they have to be written by
            // other means such as raw SQL.
            entity.HasNoKey();

            entity.ToTable("gw_fw_file", "tiot_gateway", tb => tb.HasComment("firmware file"));

            // The unique index allows at most one file per firmware ID; as PostgreSQL treats nulls
            // as distinct, rows with a null fw_id are not limited by it.
            entity.HasIndex(e => e.FwId, "gw_fw_file_uq").IsUnique();

            entity.Property(e => e.FileBin)
                .HasComment("firmware file binary")
                .HasColumnName("file_bin");
            entity.Property(e => e.FwId)
                .HasComment("ID of gw_fw")
                .HasColumnName("fw_id");

            // WithOne() has no inverse navigation, so GwFw has no property that reaches its file;
            // loading a binary starts from GwFwFile. Deleting the firmware sets fw_id to null in
            // the database.
            entity.HasOne(d => d.Fw).WithOne()
                .HasForeignKey<GwFwFile>(d => d.FwId)
                .OnDelete(DeleteBehavior.SetNull)
                .HasConstraintName("gw_fw_fk");
        });

        // Groups, each for one piece of equipment, holding its equipment model, offsets, the
        // specification columns and terminal data; devices are attached through gw_gp_device.
        modelBuilder.Entity<GwGp>(entity =>
        {
            entity.HasKey(e => e.GpId).HasName("gw_group_pk");

            entity.ToTable("gw_gp", "tiot_gateway", tb => tb.HasComment("group table"));

            // One index serves lookups of groups by equipment model, the other lookups by terminal
            // code and group name; neither is unique, so group names may repeat within a terminal.
            entity.HasIndex(e => e.EqMdId, "gw_gp_idx01_idx");

            entity.HasIndex(e => new { e.TmlCd, e.GpName }, "gw_gp_idx02_idx");

            entity.Property(e => e.GpId)
                .HasComment("group sequence id")
                .HasColumnName("gp_id")
                .UseIdentityAlwaysColumn();
            entity.Property(e => e.CreDt)
                .HasComment("create timestamp")
                .HasColumnType("timestamp without time zone")
                .HasColumnName("cre_dt");
            entity.Property(e => e.CreUserId)
                .HasMaxLength(15)
                .HasComment("user id of create")
                .HasColumnName("cre_user_id");
            entity.Property(e => e.DelYn)
                .HasDefaultValue(false)
                .HasComment("Whether to delete")
                .HasColumnName("del_yn");
            entity.Property(e => e.EqMdId)
                .HasComment("ID of gw_eq_md")
                .HasColumnName("eq_md_id");
            // Offsets and most specification values have no type or length set here, so their
            // column types follow the CLR property types.
            entity.Property(e => e.EqOffsX)
                .HasComment("equipment offset x value")
                .HasColumnName("eq_offs_x");
            entity.Property(e => e.EqOffsY)
                .HasComment("equipment offset y value")
                .HasColumnName("eq_offs_y");
            entity.Property(e => e.EqSpBoomLen)
                .HasComment("QC - Boom length")
                .HasColumnName("eq_sp_boom_len");
            entity.Property(e => e.EqSpGanSpd)
                .HasComment("Gantry Nominal working speed / Max speed ")
                .HasColumnName("eq_sp_gan_spd");
            entity.Property(e => e.EqSpHostPos)
                .HasComment("Hoist Position Range")
                .HasColumnName("eq_sp_host_pos");
            entity.Property(e => e.EqSpHostSpd)
                .HasComment("Hoisting Nominal working speed / Max speed ")
                .HasColumnName("eq_sp_host_spd");
            entity.Property(e => e.EqSpHt)
                .HasComment("Crane geometric height, from ground to top ")
                .HasColumnName("eq_sp_ht");
            entity.Property(e => e.EqSpLt)
                .HasComment("ITV - Length from front to end ")
                .HasColumnName("eq_sp_lt");
            // The text specification columns (model, model version, RMG and spreader fields) are
            // limited to 20 or 10 characters as set below.
            entity.Property(e => e.EqSpMd)
                .HasMaxLength(20)
                .HasComment("Model")
                .HasColumnName("eq_sp_md");
            entity.Property(e => e.EqSpMdVs)
                .HasMaxLength(20)
                .HasComment("Model Version")
                .HasColumnName("eq_sp_md_vs");
            entity.Property(e => e.EqSpMwt)
                .HasComment("Maximum weight can be handled ")
                .HasColumnName("eq_sp_mwt");
            entity.Property(e => e.EqSpQcBr)
                .HasComment("GC - backreach ")
                .HasColumnName("eq_sp_qc_br");
            entity.Property(e => e.EqSpQcOr)
                .HasComment("GC - Outreach (MHC)")
                .HasColumnName("eq_sp_qc_or");
            entity.Property(e => e.EqSpRailLen)
                .HasComment("QC - Rail length")
                .HasColumnName("eq_sp_rail_len");
            entity.Property(e => e.EqSpRailSpan)
                .HasComment("Railspan / Standard Supporting base (MHC)")
                .HasColumnName("eq_sp_rail_span");
            entity.Property(e => e.EqSpRmgCor)
                .HasMaxLength(10)
                .HasComment("RMG - Outreach of Cantilever ")
                .HasColumnName("eq_sp_rmg_cor");
            entity.Property(e => e.EqSpRmgLs)
                .HasMaxLength(10)
                .HasComment("RMG -Substation ID that crane is linked and powered ")
                .HasColumnName("eq_sp_rmg_ls");
            entity.Property(e => e.EqSpRmgMsht)
                .HasComment("Maximum stacking height ")
                .HasColumnName("eq_sp_rmg_msht");
            entity.Property(e => e.EqSpRmgPclt)
                .HasComment("RMG - Maximum extend of power cable")
                .HasColumnName("eq_sp_rmg_pclt");
            entity.Property(e => e.EqSpSprTp)
                .HasMaxLength(10)
                .HasComment("Spreader Type(single, tandem)")
                .HasColumnName("eq_sp_spr_tp");
            entity.Property(e => e.EqSpTmlGp)
                .HasMaxLength(15)
                .HasComment("Terminal Group")
                .HasColumnName("eq_sp_tml_gp");
            entity.Property(e => e.EqSpTroLen)
                .HasComment("QC - Trolley length")
                .HasColumnName("eq_sp_tro_len");
            entity.Property(e => e.EqSpTroPos)
                .HasComment("Trolley Position Range")
                .HasColumnName("eq_sp_tro_pos");
            entity.Property(e => e.EqSpTroSpd)
                .HasComment("Trolley Nominal working speed / Max speed ")
                .HasColumnName("eq_sp_tro_spd");
            entity.Property(e => e.EqSpWd)
                .HasComment("Width ")
                .HasColumnName("eq_sp_wd");
            // Single-character virtual flag.
            entity.Property(e => e.EqVtFlag)
                .HasMaxLength(1)
                .HasComment("Virtual flag")
                .HasColumnName("eq_vt_flag");
            entity.Property(e => e.GpAliasName)
                .HasMaxLength(200)
                .HasComment("group alias name")
                .HasColumnName("gp_alias_name");
            entity.Property(e => e.GpDesc)
                .HasMaxLength(2000)
                .HasComment("group description")
                .HasColumnName("gp_desc");
            entity.Property(e => e.GpName)
                .HasMaxLength(200)
                .HasComment("group name")
                .HasColumnName("gp_name");
            entity.Property(e => e.TmlCd)
                .HasMaxLength(15)
                .HasComment("terminal code")
                .HasColumnName("tml_cd");
            entity.Property(e => e.UpdDt)
                .HasComment("update timestamp")
                .HasColumnType("timestamp without time zone")
                .HasColumnName("upd_dt");
            entity.Property(e => e.UpdUserId)
                .HasMaxLength(15)
                .HasComment("user id of delete")
                .HasColumnName("upd_user_id");

            // SetNull: deleting an equipment model keeps its groups and clears their eq_md_id.
            entity.HasOne(d => d.EqMd).WithMany(p => p.GwGps)
                .HasForeignKey(d => d.EqMdId)
                .OnDelete(DeleteBehavior.SetNull)
                .HasConstraintName("gw_eq_md_fk");
        });

        // Links devices to groups, with the installed position, the equipment model and whether
        // the device is the group's primary one.
        modelBuilder.Entity<GwGpDevice>(entity =>
        {
            // The key is the pair of group and device, so a device appears at most once in a group
            // but may belong to several groups.
            entity.HasKey(e => new { e.GpId, e.DeviceId }).HasName("gw_gp_device_pk");

            entity.ToTable("gw_gp_device", "tiot_gateway", tb => tb.HasComment("Mapper table between group and device"));

            entity.Property(e => e.GpId)
                .HasComment("ID of gw_gp")
                .HasColumnName("gp_id");
            entity.Property(e => e.DeviceId)
                .HasComment("ID of gw_device")
                .HasColumnName("device_id");
            entity.Property(e => e.CreDt)
                .HasComment("timestamp of create")
                .HasColumnType("timestamp without time zone")
                .HasColumnName("cre_dt");
            entity.Property(e => e.CreUserId)
                .HasMaxLength(15)
                .HasComment("user id of create")
                .HasColumnName("cre_user_id");
            // This equipment model ID is part of the position foreign key; nothing in the model
            // requires it to equal the eq_md_id of the group the row belongs to.
            entity.Property(e => e.EqMdId)
                .HasComment("ID of gw_eq_md")
                .HasColumnName("eq_md_id");
            // Defaults to false; no index or constraint here limits a group to a single primary
            // device.
            entity.Property(e => e.IsPrimary)
                .HasDefaultValue(false)
                .HasComment("Primary device or not")
                .HasColumnName("is_primary");
            entity.Property(e => e.PosCd)
                .HasMaxLength(5)
                .HasComment("Installed position code")
                .HasColumnName("pos_cd");

            // Device and group are reached through Device and Gp; each device and group lists its
            // links in GwGpDevices.
            entity.HasOne(d => d.Device).WithMany(p => p.GwGpDevices)
                .HasForeignKey(d => d.DeviceId)
                .OnDelete(DeleteBehavior.SetNull)
                .HasConstraintName("gw_device_fk");

            entity.HasOne(d => d.Gp).WithMany(p => p.GwGpDevices)
                .HasForeignKey(d => d.GpId)
                .OnDelete(DeleteBehavior.SetNull)
                .HasConstraintName("gw_gp_fk");

            // The foreign key columns follow GwEqMdPo's key order, position then model: a row with
            // PosCd P1 and EqMdId 7 needs a gw_eq_md_pos row with pos_cd P1 and eq_md_id 7, and
            // swapping the order here would compare the wrong columns. Under PostgreSQL's default
            // MATCH SIMPLE, the constraint is not checked when either column is null.
            entity.HasOne(d => d.GwEqMdPo).WithMany(p => p.GwGpDevices)
                .HasForeignKey(d => new { d.PosCd, d.EqMdId })
                .OnDelete(DeleteBehavior.SetNull)
                .HasConstraintName("gw_eq_md_pos_fk");
        });

        // History of PDS mode changes per equipment, with request, start and end times, requester,
        // mode, status and transaction ID.
        modelBuilder.Entity<GwPdsAdmHist>(entity =>
        {
            entity.HasKey(e => e.HistSeq).HasName("gw_pds_admin_hist_pk");

            entity.ToTable("gw_pds_adm_hist", "tiot_gateway");

            // Single-column indexes on end, request and start time support filtering or ordering
            // by each time on its own; the equipment-and-status index serves lookups by equipment,
            // optionally narrowed by status.
            entity.HasIndex(e => e.EndTime, "gw_pds_adm_hist_end_time_idx");

            entity.HasIndex(e => new { e.EqNo, e.Status }, "gw_pds_adm_hist_eq_no_status_idx");

            entity.HasIndex(e => e.RequestTime, "gw_pds_adm_hist_request_time_idx");

            entity.HasIndex(e => e.StartTime, "gw_pds_adm_hist_start_time_idx");

            // Unique, so a transaction ID can appear in only one history row; a second insert with
            // the same ID fails, while null IDs do not collide.
            entity.HasIndex(e => e.TransactionId, "gw_pds_adm_hist_transaction_id_idx").IsUnique();

            // No value-generation setting is given for the sequence, so conventions for its CLR
            // type decide whether the database assigns it.
            entity.Property(e => e.HistSeq)
                .HasComment("Sequence number")
                .HasColumnName("hist_seq");
            entity.Property(e => e.EndTime)
                .HasComment("Mode ended time")
                .HasColumnType("timestamp without time zone")
                .HasColumnName("end_time");
            entity.Property(e => e.EqNo)
                .HasMaxLength(50)
                .HasComment("Equipment Name")
                .HasColumnName("eq_no");
            // Mode and status are text up to 10 characters; the letter codes in their comments are
            // not checked by the database.
            entity.Property(e => e.Mode)
                .HasMaxLength(10)
                .HasComment("PDS Mode (M : Admin, A : Auto)")
                .HasColumnName("mode");
            entity.Property(e => e.RequestTime)
                .HasComment("Mode Requested time")
                .HasColumnType("timestamp without time zone")
                .HasColumnName("request_time");
            entity.Property(e => e.RequesterId)
                .HasMaxLength(15)
                .HasComment("Requester ID")
                .HasColumnName("requester_id");
            entity.Property(e => e.StartTime)
                .HasComment("Mode started time")
                .HasColumnType("timestamp without time zone")
                .HasColumnName("start_time");
            entity.Property(e => e.Status)
                .HasMaxLength(10)
                .HasComment("Status code (R: Requested, P: progress, C: Completed)")
                .HasColumnName("status");
            entity.Property(e => e.TransactionId)
                .HasMaxLength(20)
                .HasComment("Transaction ID")
                .HasColumnName("transaction_id");
        });

        // Current PDS admin mode per group, with its start time and the transaction that changed
        // it.
        modelBuilder.Entity<GwPdsAdminConfig>(entity =>
        {
            entity.HasKey(e => e.GpId).HasName("gw_pds_admin_config_pkey");

            entity.ToTable("gw_pds_admin_config", "tiot_gateway", tb => tb.HasComment("PDS admin config"));

            // The key is the group ID, supplied by the caller, so there is one config row per
            // group; no foreign key to gw_gp is declared here.
            entity.Property(e => e.GpId)
                .ValueGeneratedNever()
                .HasComment("Group (Equipment) ID")
                .HasColumnName("gp_id");
            entity.Property(e => e.AdminStartTime)
                .HasComment("Admin start time")
                .HasColumnType("timestamp without time zone")
                .HasColumnName("admin_start_time");
            entity.Property(e => e.Mode)
                .HasMaxLength(10)
                .HasComment("Admin Mode Auto(A)/Admin(M)")
                .HasColumnName("mode");
            // Transaction IDs here share the 20-character limit of gw_pds_adm_hist.transaction_id.
            entity.Property(e => e.TransactionId)
                .HasMaxLength(20)
                .HasComment("Transaction ID of config changing")
                .HasColumnName("transaction_id");
        });

        // Only the composite key of event code and device model is set; table, schema and column
        // names come from EF Core conventions, and no tiot_gateway schema is given.
        modelBuilder.Entity<GwEventDeviceMd>(entity =>
        {
            entity.HasKey(e => new { e.EventCodeId, e.DeviceMdId });
        });

        // Keyed by account, so there is at most one session row per account; all other mapping
        // follows EF Core conventions.
        modelBuilder.Entity<UserSession>(entity =>
        {
            entity.HasKey(e => e.Account);
        });
    }
}
