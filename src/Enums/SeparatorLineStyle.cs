using System.ComponentModel;

namespace Gallelin.Enums
{
    public enum SeparatorLineStyle
    {
        [Description("")]
        None,

        [Description("seperator-dashed")]
        Dashed,

        [Description("seperator-dotted")]
        Dotted
    }
}
