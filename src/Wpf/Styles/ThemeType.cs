namespace TelnoFen.Wpf.Styles;

internal enum ThemeType
{
    Light,
    Dark
}
