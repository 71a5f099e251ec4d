/*
 * EF Core context for PostgreSQL, used by every DAO helper and by the database service, each of
 * which creates a new instance per call. The connection string comes from the SOLLADEX_CONNECTION
 * environment variable, or from the local default when that variable is unset. Because it is read
 * as each context is configured, changing the variable redirects every context created afterwards.
 * The model adds the label-to-section cascade and seeds the section effects.
 */
using System;

using Microsoft.EntityFrameworkCore;

namespace SollaDex.Data
{
    public class SollaDexContext : DbContext
    {
        public const string ConnectionSetting = "SOLLADEX_CONNECTION";
        public const string DefaultConnection = "Host=localhost;Database=SollaDex;Username=postgres;Password=postgres";

        public DbSet<BrandEntity> Brands { get; set; }
        public DbSet<ColumnTypeEntity> ColumnTypes { get; set; }
        public DbSet<ContentEntity> Contents { get; set; }
        public DbSet<LabelEntity> Labels { get; set; }
        public DbSet<LabelSectionEntity> LabelSections { get; set; }
        public DbSet<SectionEffectEntity> SectionEffects { get; set; }

        protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder)
        {
            // Read again for each new context, not cached, which is what lets the test fixture
            // switch databases at run time.
            optionsBuilder.UseNpgsql(Environment.GetEnvironmentVariable(ConnectionSetting) ?? DefaultConnection);
        }

        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            //删除label时一并删除其label section
            modelBuilder.Entity<LabelEntity>()
                .HasMany(l => l.LabelSectionByLabelID)
                .WithOne()
                .HasForeignKey(s => s.LabelID)
                .OnDelete(DeleteBehavior.Cascade);
            //与SollaDex.BLL.Enum_SectionEffect一致
            modelBuilder.Entity<SectionEffectEntity>().HasData(
                new SectionEffectEntity { SectionEffectID = 1, SectionEffectName = "Plain Text" },
                new SectionEffectEntity { SectionEffectID = 2, SectionEffectName = "Mirror Character" },
                new SectionEffectEntity { SectionEffectID = 3, SectionEffectName = "Mirror Text" },
                new SectionEffectEntity { SectionEffectID = 4, SectionEffectName = "Blank" });
        }
    }
}
