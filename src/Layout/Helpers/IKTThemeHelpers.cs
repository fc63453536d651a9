/*
 * Declares synchronous helpers that add or remove attributes and classes on the page body element.
 */
namespace Gallelin.Layout.Helpers
{
    public interface IKTThemeHelpers
    {
        #region Method In Interface
        void addBodyAttribute(string attribute, string value);
        void removeBodyAttribute(string attribute);
        void addBodyClass(string className);
        void removeBodyClass(string className);
        #endregion
    }
}
