namespace TelnoFen.Wpf.Styles;

internal class DarkTheme : IThemeResources
{
}
