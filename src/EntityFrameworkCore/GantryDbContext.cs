using System.Text.Json;
using Microsoft.EntityFrameworkCore;
using Volo.Abp.Data;
using Zalvotia.Ics.Gantry.Clients;
using Zalvotia.Ics.Gantry.Faces;
using Zalvotia.Ics.Gantry.Records;

namespace Zalvotia.Ics.Gantry.EntityFrameworkCore;

/// <summary>
/// Stores the module's entities, each in the table named by its set, with the module's prefix and schema.
/// </summary>
public class GantryDbContext : DbContext
{
    public DbSet<GantryClient> GantryClients { get; set; }
    public DbSet<GantryClientRailClampNode> GantryClientRailClampNodes { get; set; }
    public DbSet<GantryClientSetting> GantryClientSettings { get; set; }
    public DbSet<GantryClientWindproofNode> GantryClientWindproofNodes { get; set; }
    public DbSet<GantryFaceCurrent> GantryFaceCurrents { get; set; }
    public DbSet<GantryFaceEmployee> GantryFaceEmployees { get; set; }
    public DbSet<GantryFaceRecord> GantryFaceRecords { get; set; }
    public DbSet<GantryAlarmRecord> GantryAlarmRecords { get; set; }
    public DbSet<GantryCurrentRecord> GantryCurrentRecords { get; set; }
    public DbSet<GantryRailClampRecord> GantryRailClampRecords { get; set; }
    public DbSet<GantryRecord> GantryRecords { get; set; }
    public DbSet<GantryWindproofRecord> GantryWindproofRecords { get; set; }

    public GantryDbContext(DbContextOptions<GantryDbContext> options) : base(options)
    {
    }

    protected override void OnModelCreating(ModelBuilder builder)
    {
        base.OnModelCreating(builder);

        builder.Entity<GantryRecord>().Property(x => x.ExtraProperties).HasConversion(
            v => JsonSerializer.Serialize(v, JsonSerializerOptions.Default),
            v => JsonSerializer.Deserialize<ExtraPropertyDictionary>(v, JsonSerializerOptions.Default));

        foreach (var entityType in builder.Model.GetEntityTypes())
        {
            entityType.SetTableName(GantryDbProperties.DbTablePrefix + entityType.GetTableName());
            entityType.SetSchema(GantryDbProperties.DbSchema);
        }
    }
}
