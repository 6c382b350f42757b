/*
 * Forwards localized string lookups and control text updates to Ac.Mui.Localization, looking
 * strings up against this assembly.
 */
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace ZenteTec.SmartBrowser.Mui
{
  public static class SmartBrowserMui
  {
    /// <summary>
    /// NoInlining keeps GetExecutingAssembly resolving to this assembly, even when callers in other
    /// assemblies would otherwise have this call inlined.
    /// </summary>
    [MethodImpl( MethodImplOptions.NoInlining)]
    public static string GetString( string mlCode, string defaultValue = "" ) => Ac.Mui.Localization.GetString( Assembly.GetExecutingAssembly(), mlCode, defaultValue, null, false, false );

    public static void SetControlsText( Control container ) => Ac.Mui.Localization.SetControlsText( container );

  }

  public class SmartBrowserMuiHack
  {
  }

}
