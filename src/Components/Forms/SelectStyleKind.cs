/*
 * Selection styles, each carrying a short lower-case token in its Description: os, api, single or
 * multi.
 */
using System.ComponentModel;

namespace Gallelin.Components.Forms
{
    public enum SelectStyleKind
    {
        [Description("os")]
        Os,
        [Description("api")]
        Api,
        [Description("single")]
        Single,
        [Description("multi")]
        Multi
    }
}
