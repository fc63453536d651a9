/*
 * Holds one member, Auto, mapped to the bullet CSS class.
 */
using System.ComponentModel;

namespace Gallelin.Enums;

public enum BulletBasic
{
    [Description("bullet")]
    Auto
}
