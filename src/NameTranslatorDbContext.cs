/*
 * An EF Core context that maps name translations to one table, with its connection string chosen
 * by the attribute's name.
 */
using Melteria.NameTranslator.NameTranslation;
using Microsoft.EntityFrameworkCore;
using Volo.Abp.Data;

namespace Melteria.NameTranslator.EntityFrameworkCore
{
    /// <summary>
    /// AddAbpDbContext reads this attribute to find the connection string, so removing it makes
    /// registration fail.
    /// </summary>
    [ConnectionStringName("NameTranslator")]
    public class NameTranslatorDbContext(DbContextOptions<NameTranslatorDbContext> options) : DbContext(options), INameTranslatorDbContext
    {
        public DbSet<NameTranslationEntity> NameTranslations { get; set; }
    }
}
