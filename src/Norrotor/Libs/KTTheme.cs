/*
 * The theme's markup helpers. Icon-font markup takes its path count from KTIconsSettings, inline
 * SVG icons are read from the SVG files the library embeds, and asset addresses start at the
 * settings' AssetsDir. Without a JS runtime (the server setup) page attributes are not set.
 */
using System.Reflection;

namespace Gallelin.Norrotor.Libs
{
    public class KTTheme : IKTTheme
    {
        private static readonly Assembly _assembly = typeof(KTTheme).Assembly;
        private readonly IKTJSRuntime? _js;

        public KTTheme()
        {
        }

        public KTTheme(IKTJSRuntime js)
        {
            _js = js;
        }

        public string GetIcon(string name, string cssClass, string type = "")
        {
            if (string.IsNullOrEmpty(type))
                type = KTThemeSettings.Config.IconsType;
            var paths = type == "duotone" && KTIconsSettings.Config.TryGetValue(name, out var count) ? count : 0;
            var spans = string.Concat(Enumerable.Range(1, paths).Select(i => $"<span class=\"path{i}\"></span>"));
            return $"<i class=\"ki-{type} ki-{name} {cssClass}\">{spans}</i>";
        }

        /// <summary>
        /// Takes a path under media/icons, such as duotune/general/gen060.svg, or a bare file name.
        /// </summary>
        public string GetSvgIcon(string path, string cssClass)
        {
            var suffix = "." + path.Replace('/', '.');
            var resource = _assembly.GetManifestResourceNames().FirstOrDefault(n => n.StartsWith("Gallelin.wwwroot.assets.media.icons.") && n.EndsWith(suffix));
            if (resource is null)
                return string.Empty;
            using var reader = new StreamReader(_assembly.GetManifestResourceStream(resource)!);
            return $"<span class=\"{cssClass}\">{reader.ReadToEnd().Trim()}</span>";
        }

        public string GetAssetPath(string relative)
        {
            return KTThemeSettings.Config.AssetsDir + relative;
        }

        public void AddHtmlAttribute(string attribute, string value)
        {
            _js?.InvokeVoid("document.documentElement.setAttribute", attribute, value);
        }
    }
}
