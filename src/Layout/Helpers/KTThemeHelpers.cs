/*
 * Sets and removes attributes and classes on the page body through synchronous script calls.
 */
using Gallelin.Norrotor.Libs;

namespace Gallelin.Layout.Helpers
{
    /// <summary>
    /// Each method passes its arguments straight to a DOM method on document.body through the
    /// injected runtime; nothing is tracked here, and removing an absent class or attribute is
    /// ignored by the browser.
    /// </summary>
    public class KTThemeHelpers : IKTThemeHelpers
    {
        private readonly IKTJSRuntime _js;

        public KTThemeHelpers(IKTJSRuntime js)
        {
            _js = js;
        }

        public void addBodyAttribute(string attribute, string value) => _js.InvokeVoid("document.body.setAttribute", attribute, value);

        public void removeBodyAttribute(string attribute) => _js.InvokeVoid("document.body.removeAttribute", attribute);

        /// <summary>
        /// classList.add ignores a class the body already has, so a second call leaves one copy.
        /// </summary>
        public void addBodyClass(string className) => _js.InvokeVoid("document.body.classList.add", className);

        public void removeBodyClass(string className) => _js.InvokeVoid("document.body.classList.remove", className);
    }
}
