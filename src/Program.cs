/*
 * Hosts the web app: the ABP module registers its services, and after the build, initialization
 * runs before Razor Pages are mapped.
 */
using Microsoft.AspNetCore.Builder;
using Microsoft.Extensions.DependencyInjection;
using Zalvotia.Ics.TowerCrane.Web;

var builder = WebApplication.CreateBuilder(args);
var application = await builder.Services.AddApplicationAsync<TowerCraneWebModule>();
var app = builder.Build();
// Needs the built service provider and runs the module's initialization, which creates the
// database before any request is served.
await application.InitializeAsync(app.Services);
app.MapRazorPages();
await app.RunAsync();
