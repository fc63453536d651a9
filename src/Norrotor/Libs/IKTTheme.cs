/*
 * Declares the theme's markup helpers: icon-font markup, inline SVG icons and asset addresses,
 * plus the page attributes that the start-up steps set through it.
 */
namespace Gallelin.Norrotor.Libs
{
    public interface IKTTheme
    {
        string GetIcon(string name, string cssClass, string type = "");
        string GetSvgIcon(string path, string cssClass);
        string GetAssetPath(string relative);
        void AddHtmlAttribute(string attribute, string value);
    }
}
