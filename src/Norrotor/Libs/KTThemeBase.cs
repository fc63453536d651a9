/*
 * The theme settings bound from the "Theme" section of themesettings.json.
 */
namespace Gallelin.Norrotor.Libs
{
    internal class KTThemeBase
    {
        public string AssetsDir { get; set; } = "_content/Gallelin/assets/";

        public string IconsType { get; set; } = "duotone";

        public string ModeDefault { get; set; } = "light";

        public string Direction { get; set; } = "ltr";

        public KTThemeAssets Assets { get; set; } = new();
    }
}
