/*
 * Maps card parts to class text, from the card container and its custom, border and flush variants
 * to header, title, body, footer and other inner parts.
 */
using System.ComponentModel;

namespace Gallelin.Enums;

public enum CardProperties
{
    [Description("card")]
    Card,

    [Description("card-custom")]
    Custom,

    [Description("card-border")]
    Border,

    [Description("card-flush")]
    Flush,

    [Description("card-header")]
    Header,

    [Description("card-title")]
    Title,

    [Description("card-subtitle")]
    Subtitle,

    [Description("card-toolbar")]
    Toolbar,

    [Description("card-body")]
    Body,

    [Description("card-text")]
    Text,

    [Description("card-scroll")]
    Scroll,

    [Description("card-footer")]
    Footer
}
