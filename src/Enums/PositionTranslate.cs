/*
 * Names three centring translations, each paired with its class-name string through a Description
 * attribute.
 */
using System.ComponentModel;

namespace Gallelin.Enums
{
    public enum PositionTranslate
    {
        [Description("translate-middle")]
        Middle,

        [Description("translate-middle-x")]
        MiddleX,

        [Description("translate-middle-y")]
        MiddleY
    }
}
