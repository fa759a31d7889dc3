/*
 * Declares the EF Core context contract, bound to the "NameTranslator" connection string, that
 * exposes the name translation table.
 */
using Melteria.NameTranslator.NameTranslation;
using Microsoft.EntityFrameworkCore;
using Volo.Abp.Data;
using Volo.Abp.EntityFrameworkCore;

namespace Melteria.NameTranslator.EntityFrameworkCore
{
    [ConnectionStringName("NameTranslator")]
    public interface INameTranslatorDbContext : IEfCoreDbContext
    {
        DbSet<NameTranslationEntity> NameTranslations { get; }
    }
}
