namespace TelnoFen.Wpf.Styles;

internal class LightTheme : IThemeResources
{
}
