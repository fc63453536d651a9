/*
 * Lists flex display classes as a block form and an inline form for each breakpoint, with each
 * string carried in a Description attribute.
 */
using System.ComponentModel;

namespace Gallelin.Enums;

public enum FlexDisplay
{
    /// <summary>
    /// Normal and Inline have no breakpoint infix, and the later pairs add sm, md, lg, xl or xxl.
    /// </summary>
    [Description("d-flex")]
    Normal,
    [Description("d-inline-flex")]
    Inline,
    [Description("d-sm-flex")]
    Small,
    [Description("d-sm-inline-flex")]
    SmallInline,
    [Description("d-md-flex")]
    Medium,
    [Description("d-md-inline-flex")]
    MediumInline,
    [Description("d-lg-flex")]
    Large,
    [Description("d-lg-inline-flex")]
    LargeInline,
    [Description("d-xl-flex")]
    XLarge,
    [Description("d-xl-inline-flex")]
    XLargeInline,
    [Description("d-xxl-flex")]
    XXLarge,
    [Description("d-xxl-inline-flex")]
    XXLargeInline,
}
