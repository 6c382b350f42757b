namespace ZenteTec.Wpf.Styles
{
    internal interface IThemeResources
    {
    }

    internal enum ThemeType
    {
        Light,
        Dark,
    }

    /// <summary>
    /// Resources shared by every theme.
    /// </summary>
    internal class CommonTheme : IThemeResources
    {
    }

    internal class LightTheme : IThemeResources
    {
    }

    internal class DarkTheme : IThemeResources
    {
    }
}
