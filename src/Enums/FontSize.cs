/*
 * Lists font-size classes in six groups: one base member, five named sizes, ten numbered sizes,
 * and four suffixed series of nine members each, whose class strings add hx, qx, lh or x after the
 * digit. Each class string is kept in a Description attribute on its member.
 */
using System.ComponentModel;

namespace Gallelin.Enums;

public enum FontSize
{
    #region Base
    [Description("fs-base")]
    Base,
    #endregion
    #region Named
    [Description("fs-xs")]
    FsXs,
    [Description("fs-sm")]
    FsSm,
    [Description("fs-md")]
    FsMd,
    [Description("fs-lg")]
    FsLg,
    [Description("fs-xl")]
    FsXl,
    #endregion
    #region Numbered
    /// <summary>
    /// The numbered group runs to 10, while every suffixed series below stops at 9.
    /// </summary>
    [Description("fs-1")]
    Fs1,
    [Description("fs-2")]
    Fs2,
    [Description("fs-3")]
    Fs3,
    [Description("fs-4")]
    Fs4,
    [Description("fs-5")]
    Fs5,
    [Description("fs-6")]
    Fs6,
    [Description("fs-7")]
    Fs7,
    [Description("fs-8")]
    Fs8,
    [Description("fs-9")]
    Fs9,
    [Description("fs-10")]
    Fs10,
    #endregion
    #region hx
    /// <summary>
    /// Member names mirror the class and keep the suffix, e.g. Fs3hx maps to fs-3hx.
    /// </summary>
    [Description("fs-1hx")]
    Fs1hx,
    [Description("fs-2hx")]
    Fs2hx,
    [Description("fs-3hx")]
    Fs3hx,
    [Description("fs-4hx")]
    Fs4hx,
    [Description("fs-5hx")]
    Fs5hx,
    [Description("fs-6hx")]
    Fs6hx,
    [Description("fs-7hx")]
    Fs7hx,
    [Description("fs-8hx")]
    Fs8hx,
    [Description("fs-9hx")]
    Fs9hx,
    #endregion
    #region qx
    [Description("fs-1qx")]
    Fs1qx,
    [Description("fs-2qx")]
    Fs2qx,
    [Description("fs-3qx")]
    Fs3qx,
    [Description("fs-4qx")]
    Fs4qx,
    [Description("fs-5qx")]
    Fs5qx,
    [Description("fs-6qx")]
    Fs6qx,
    [Description("fs-7qx")]
    Fs7qx,
    [Description("fs-8qx")]
    Fs8qx,
    [Description("fs-9qx")]
    Fs9qx,
    #endregion
    #region lh
    [Description("fs-1lh")]
    Fs1lh,
    [Description("fs-2lh")]
    Fs2lh,
    [Description("fs-3lh")]
    Fs3lh,
    [Description("fs-4lh")]
    Fs4lh,
    [Description("fs-5lh")]
    Fs5lh,
    [Description("fs-6lh")]
    Fs6lh,
    [Description("fs-7lh")]
    Fs7lh,
    [Description("fs-8lh")]
    Fs8lh,
    [Description("fs-9lh")]
    Fs9lh,
    #endregion
    #region x
    /// <summary>
    /// Implicit values follow declaration order: Base is 0, the named sizes are 1 to 5, the
    /// numbered sizes are 6 to 15, and Fs9x is last at 51.
    /// </summary>
    [Description("fs-1x")]
    Fs1x,
    [Description("fs-2x")]
    Fs2x,
    [Description("fs-3x")]
    Fs3x,
    [Description("fs-4x")]
    Fs4x,
    [Description("fs-5x")]
    Fs5x,
    [Description("fs-6x")]
    Fs6x,
    [Description("fs-7x")]
    Fs7x,
    [Description("fs-8x")]
    Fs8x,
    [Description("fs-9x")]
    Fs9x
    #endregion
}
