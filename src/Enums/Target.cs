/*
 * Maps link target choices to the standard HTML target keywords, stored as Description text.
 */
using System.ComponentModel;

namespace Gallelin.Enums
{
    public enum Target
    {

        [Description("_blank")]
        Blank,

        [Description("_self")]
        Self,

        [Description("_parent")]
        Parent,

        [Description("_top")]
        Top
    }
}
