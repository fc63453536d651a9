/*
 * Lists offset values for four edges at 0, 50 and 100, each mapped to a class-name string via
 * Description.
 */
using System.ComponentModel;

namespace Gallelin.Enums
{
    /// <summary>
    /// Members take implicit values in declaration order, so Top0 is 0 and End100 is 11.
    /// </summary>
    public enum PositionValue
    {
        [Description("top-0")]
        Top0,

        [Description("top-50")]
        Top50,

        [Description("top-100")]
        Top100,


        [Description("start-0")]
        Start0,

        [Description("start-50")]
        Start50,

        [Description("start-100")]
        Start100,


        [Description("bottom-0")]
        Bottom0,

        [Description("bottom-50")]
        Bottom50,

        [Description("bottom-100")]
        Bottom100,



        [Description("end-0")]
        End0,

        [Description("end-50")]
        End50,

        [Description("end-100")]
        End100,

    }
}
