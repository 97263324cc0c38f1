/*
 * ABP module that wires Razor Pages with localized validation, AutoMapper and a SQLite DbContext,
 * then makes sure the database exists at startup.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp;
using Volo.Abp.Modularity;
using Zalvotia.Ics.TowerCrane.EntityFrameworkCore;
using Zalvotia.Ics.TowerCrane.Localization;

namespace Zalvotia.Ics.TowerCrane.Web;

public class TowerCraneWebModule : AbpModule
{
    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        // Every data annotation message is resolved against TowerCraneResource whatever the model
        // type, since the first argument is ignored.
        context.Services.AddRazorPages().AddDataAnnotationsLocalization(options =>
            options.DataAnnotationLocalizerProvider = (_, factory) => factory.Create(typeof(TowerCraneResource)));
        context.Services.AddAutoMapper(typeof(TowerCraneWebModule));
        // The connection string is read when the context is resolved, so a host setting such as
        // the tests' ConnectionStrings:Default override takes effect.
        context.Services.AddDbContext<TowerCraneDbContext>((services, options) =>
            options.UseSqlite(services.GetRequiredService<IConfiguration>().GetConnectionString("Default")));
    }

    public override void OnApplicationInitialization(ApplicationInitializationContext context)
    {
        // A scope is needed because the DbContext is registered as scoped and can't be resolved
        // from the root provider.
        using var scope = context.ServiceProvider.CreateScope();
        // EnsureCreated builds the schema only when the database doesn't exist yet and leaves an
        // existing database as it is.
        scope.ServiceProvider.GetRequiredService<TowerCraneDbContext>().Database.EnsureCreated();
    }
}
