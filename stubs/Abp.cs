// Stand-in for the ABP packages that are not served here.
using System;
using System.Reflection;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Options;
using Volo.Abp.Data;
using Volo.Abp.Modularity;

namespace Volo.Abp.Data
{
    public class ConnectionStringNameAttribute(string name) : Attribute
    {
        public string Name { get; } = name;
    }
}

namespace Volo.Abp.AuditLogging.EntityFrameworkCore
{
    public class AbpAuditLoggingEntityFrameworkCoreModule : AbpModule
    {
    }
}

namespace Volo.Abp.EntityFrameworkCore
{
    public interface IEfCoreDbContext
    {
    }

    public class AbpEntityFrameworkCoreModule : AbpModule
    {
    }

    public class AbpDbContextOptions
    {
        public Action<DbContextOptionsBuilder, string> Provider;

        public void UseNpgsql() => Provider = (builder, connectionString) => builder.UseNpgsql(connectionString);

        /// <summary>
        /// Registers no repositories in this stub, unlike ABP, which adds default repositories for
        /// the context's entities.
        /// </summary>
        public void AddDefaultRepositories(bool includeAllEntities) { }
    }

    public static class AbpDbContextServiceCollectionExtensions
    {
        public static IServiceCollection AddAbpDbContext<TDbContext>(this IServiceCollection services, Action<AbpDbContextOptions> optionsBuilder)
            where TDbContext : DbContext
        {
            optionsBuilder(new AbpDbContextOptions());
            return services.AddDbContext<TDbContext>((provider, builder) =>
                provider.GetRequiredService<IOptions<AbpDbContextOptions>>().Value.Provider(builder, provider.GetRequiredService<IConfiguration>().GetConnectionString(typeof(TDbContext).GetCustomAttribute<ConnectionStringNameAttribute>().Name)));
        }
    }
}
