/*
 * Boots the ABP application from the EF Core module, then creates the database.
 */
using Melteria.NameTranslator.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp;

using var application = AbpApplicationFactory.Create<NameTranslatorEntityFrameworkCoreModule>();
application.Initialize();
// EnsureCreated does nothing when the database already exists and applies no migrations.
application.ServiceProvider.GetRequiredService<NameTranslatorDbContext>().Database.EnsureCreated();
