/*
 * Keeps one static theme configuration shared by every caller. Init binds the "Theme" section onto
 * it and should run before Config is read.
 */
using Microsoft.Extensions.Configuration;

namespace Gallelin.Norrotor.Libs
{
    internal class KTThemeAssets
    {
        public string? Favicon { get; set; }

        public List<string>? Fonts { get; set; }

        public List<string>? Css { get; set; }

        public List<string>? Js { get; set; }
    }

    internal class KTThemeSettings
    {
        public static KTThemeBase Config = new KTThemeBase();

        public static void Init(IConfiguration configuration)
        {
            // Use ?? Config so that if config has invalid json then it will return Config.
            Config = configuration.GetSection("Theme").Get<KTThemeBase>() ?? Config;
        }
    }
}
