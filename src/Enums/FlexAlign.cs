/*
 * Maps four alignment choices to class-name strings held in Description attributes.
 */
using System.ComponentModel;

namespace Gallelin.Enums;

public enum FlexAlign
{
    [Description("flex-center")]
    Center,
    [Description("flex-stack")]
    Stack,
    [Description("flex-start")]
    Start,
    [Description("flex-end")]
    End
}
