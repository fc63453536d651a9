/*
 * Startup extensions that add the dashboard's interface services to the container and load the
 * theme and icon settings. AddGallelin registers the JS bridge, toast, alert and utility services,
 * the shared theme and state objects, the session timer, and every BaseStateService subclass
 * found in this library and in the assembly that calls it. Both methods then read embedded JSON
 * resources into the static KTThemeSettings and KTIconsSettings. AddGallelinServer registers only
 * the theme and bootstrap objects plus the same settings.
 */
using Common.Libs.Extensions;
using Gallelin.Norrotor;
using Gallelin.Norrotor.Libs;
using Gallelin.Services;
using Gallelin.Services.Interfaces;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using System.Reflection;

namespace Gallelin
{
    public static class ServiceCollectionExtensions
    {
        public static IServiceCollection AddGallelin(this IServiceCollection services)
        {
            // Transient, so each consumer gets its own instance, including the one the singleton
            // KTTheme captures below.
            services.AddTransient<IKTJSRuntime, KTJSRuntime>();
            services.AddScoped<IToastService, ToastService>();
            services.AddScoped<ISweetAlertService, SweetAlertService>();
            services.AddScoped<IKTUtils, KTUtils>();
            services.AddScoped<IKTBlockUI, KTBlockUI>();
            services.AddSingleton<IKTTheme, KTTheme>(p => new KTTheme(p.GetRequiredService<IKTJSRuntime>()));
            services.AddSingleton<IBootstrapBase, BootstrapBase>();
            services.AddSingleton<IKTState, KTState>();
            services.AddScoped<ITimerService, SessionTimer>();
            services.AddScoped<Components.Datatable.Interop.IDatatableInterop, Components.Datatable.Interop.DatatableInterop>();

            // Subclasses in this library are registered as singletons under their own concrete
            // type, so they are injected by class rather than by interface.
            foreach(var type in Assembly.GetExecutingAssembly().GetClassesBySubclassType(typeof(BaseStateService)))
            {
                services.AddSingleton(type);
            }

            // GetCallingAssembly gives the assembly whose code called AddGallelin, so the
            // application's own state services are found as well.
            foreach(var type in Assembly.GetCallingAssembly().GetClassesBySubclassType(typeof(BaseStateService)))
            {
                services.AddSingleton(type);
            }
            
            using Stream stream = new MemoryStream(Resources.themesettings);
            // The stream is read during Build, so disposing it when the method ends doesn't affect
            // the loaded settings.
            KTThemeSettings.Init(new  ConfigurationBuilder().AddJsonStream(stream).Build());

            using Stream iconStream = new MemoryStream(Resources.icons);
            KTIconsSettings.Init(new  ConfigurationBuilder().AddJsonStream(iconStream).Build());

            return services;
        }

        public static IServiceCollection AddGallelinServer(this IServiceCollection services)
        {
            // In this setup the theme is built without a JS runtime.
            services.AddSingleton<IKTTheme, KTTheme>(p => new KTTheme());
            services.AddSingleton<IBootstrapBase, BootstrapBase>();

            using Stream stream = new MemoryStream(Resources.themesettings);
            KTThemeSettings.Init(new  ConfigurationBuilder().AddJsonStream(stream).Build());

            using Stream iconStream = new MemoryStream(Resources.icons);
            KTIconsSettings.Init(new  ConfigurationBuilder().AddJsonStream(iconStream).Build());

            return services;
        }
    }
}
