/*
 * Two theme kinds; Light is zero, so it is the default.
 */
namespace MisaTor.Wpf.Styles;

public enum ThemeType
{
    Light,
    Dark
}
