/*
 * Registers the name translator EF Core context with dependency injection and makes PostgreSQL the
 * database provider, after the domain, EF Core and audit logging modules it depends on have
 * loaded.
 */
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.AuditLogging.EntityFrameworkCore;
using Volo.Abp.Modularity;
using Volo.Abp.EntityFrameworkCore;

namespace Melteria.NameTranslator.EntityFrameworkCore
{
    [DependsOn(
        typeof(NameTranslatorDomainModule),
        typeof(AbpEntityFrameworkCoreModule),
        typeof(AbpAuditLoggingEntityFrameworkCoreModule)
        )]
    public class NameTranslatorEntityFrameworkCoreModule : AbpModule
    {
        public override void ConfigureServices(ServiceConfigurationContext context)
        {
            context.Services.AddAbpDbContext<NameTranslatorDbContext>(options =>
            {
                // includeAllEntities also creates default repositories for entities that are not
                // aggregate roots.
                options.AddDefaultRepositories(includeAllEntities: true);
            });

            Configure<AbpDbContextOptions>(options =>
            {
                // Set at the global options level, this provider applies to every ABP context
                // without its own setting, not only this one.
                options.UseNpgsql();
            });
        }
    }
}
