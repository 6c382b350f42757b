namespace ZenteTec.Wpf.Styles
{
    /// <summary>
    /// Made only to load this assembly ahead of the first screen.
    /// </summary>
    public class WpfStylesPreload
    {
    }
}
