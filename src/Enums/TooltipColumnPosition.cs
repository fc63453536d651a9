/*
 * Picks a left or right column side, carrying no Description attributes; Left is 0.
 */
namespace Gallelin.Enums
{
    public enum TooltipColumnPosition
    {
        Left,
        Right
    }
}
