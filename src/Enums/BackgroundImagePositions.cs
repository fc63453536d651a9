/*
 * Background image placement classes, each Description giving a bgi-* class; NoRepeat sets
 * repetition rather than a position.
 */
using System.ComponentModel;

namespace Gallelin.Enums
{

    public enum BackgroundImagePositions
    {
        [Description("bgi-no-repeat")]
        NoRepeat,
        [Description("bgi-position-y-top")]
        YTop,
        [Description("bgi-position-y-bottom")]
        YBottom,
        [Description("bgi-position-y-center")]
        YCenter,
        [Description("bgi-position-x-start")]
        XStart,
        /// <summary>
        /// The member is spelled Xend yet maps to bgi-position-x-end.
        /// </summary>
        [Description("bgi-position-x-end")]
        Xend,
        [Description("bgi-position-x-center")]
        XCenter,
        [Description("bgi-position-bottom")]
        Bottom,
        [Description("bgi-position-center")]
        Center
    }
}
