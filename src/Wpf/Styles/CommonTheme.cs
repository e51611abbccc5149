namespace TelnoFen.Wpf.Styles;

internal class CommonTheme : IThemeResources
{
}
