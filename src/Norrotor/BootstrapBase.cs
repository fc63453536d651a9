/*
 * Runs the theme's start-up steps: the default mode and the direction from the settings, set on
 * the page through the theme.
 */
using Gallelin.Norrotor.Libs;

namespace Gallelin.Norrotor
{
    public class BootstrapBase : IBootstrapBase
    {
        private IKTTheme _theme = default!;

        public void initThemeMode()
        {
            _theme.AddHtmlAttribute("data-bs-theme", KTThemeSettings.Config.ModeDefault);
        }

        public void initThemeDirection()
        {
            _theme.AddHtmlAttribute("direction", KTThemeSettings.Config.Direction);
        }

        public void initRtl()
        {
            if (KTThemeSettings.Config.Direction == "rtl")
                _theme.AddHtmlAttribute("dir", "rtl");
        }

        /// <summary>
        /// The app shells set the layout attributes on the body themselves.
        /// </summary>
        public void initLayout()
        {
        }

        public void init(IKTTheme theme)
        {
            _theme = theme;
            initThemeMode();
            initThemeDirection();
            initRtl();
            initLayout();
        }
    }
}
