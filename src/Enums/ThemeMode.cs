/*
 * Names the two theme modes, without Description attributes; Light is 0, Dark 1.
 */
namespace Gallelin.Enums
{
    public enum ThemeMode
    {
        Light,
        Dark
    }
}
