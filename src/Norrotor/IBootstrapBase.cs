/*
 * Declares the start-up steps for theme mode, theme direction, initRtl and page layout, plus an
 * init that takes an IKTTheme.
 */
using Gallelin.Norrotor.Libs;

namespace Gallelin.Norrotor
{
    /// <summary>
    /// Every member returns void, so callers get no task to await and no result to check.
    /// </summary>
    public interface IBootstrapBase
    {
        #region Methods Bootstrap
        /// <summary>
        /// Method initial initThemeMode
        /// </summary>
        void initThemeMode();
        /// <summary>
        /// Method initial initThemeDirection
        /// </summary>
        void initThemeDirection();
        /// <summary>
        /// Method initial initRtl
        /// </summary>
        void initRtl();
        /// <summary>
        /// Method initial initLayout
        /// </summary>
        void initLayout();

        /// <summary>
        /// Method initial
        /// </summary>
        void init(IKTTheme theme); 
        #endregion
    }
}
