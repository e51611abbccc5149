namespace TelnoFen.Wpf.Styles;

internal interface IThemeResources
{
}
