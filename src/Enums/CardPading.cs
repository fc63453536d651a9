/*
 * Maps card padding choices to card-p, card-px and card-py class text.
 */
using System.ComponentModel;

namespace Gallelin.Enums;

public enum CardPading
{
    [Description("card-p")]
    CardP,

    [Description("card-px")]
    CardPx,

    [Description("card-py")]
    CardPy
}
