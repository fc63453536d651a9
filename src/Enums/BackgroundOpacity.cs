/*
 * Background opacity classes in nine steps, followed by the same nine steps applied on hover, each
 * Description holding the class name.
 */
using System.ComponentModel;

namespace Gallelin.Enums
{
    public enum BackgroundOpacity
    {
        /// <summary>
        /// The digits in a name are the percentage in the class, not the enum value: Opacity50 has
        /// value 6 and maps to bg-opacity-50.
        /// </summary>
        [Description("bg-opacity-0")]
        Opacity0,
        [Description("bg-opacity-5")]
        Opacity5,
        [Description("bg-opacity-10")]
        Opacity10,
        [Description("bg-opacity-15")]
        Opacity15,
        [Description("bg-opacity-20")]
        Opacity20,
        [Description("bg-opacity-25")]
        Opacity25,
        [Description("bg-opacity-50")]
        Opacity50,
        [Description("bg-opacity-75")]
        Opacity75,
        [Description("bg-opacity-100")]
        Opacity100,

        // state
        [Description("bg-hover-opacity-0")]
        OpacityHover0,
        /// <summary>
        /// The hover steps run from value 9, so OpacityHover5 is 10.
        /// </summary>
        [Description("bg-hover-opacity-5")]
        OpacityHover5,
        [Description("bg-hover-opacity-10")]
        OpacityHover10,
        [Description("bg-hover-opacity-15")]
        OpacityHover15,
        [Description("bg-hover-opacity-20")]
        OpacityHover20,
        [Description("bg-hover-opacity-25")]
        OpacityHover25,
        [Description("bg-hover-opacity-50")]
        OpacityHover50,
        [Description("bg-hover-opacity-75")]
        OpacityHover75,
        [Description("bg-hover-opacity-100")]
        OpacityHover100
        
    }
}
