using System.Globalization;
using System.Reflection;
using System.Windows.Forms;

namespace Ac.Mui
{
  /// <summary>
  /// Captions by code. No translation tables ship, so a caption is its default text, or its code
  /// when no default is given.
  /// </summary>
  public static class Localization
  {
    public static string GetString( string mlCode, string defaultValue = "" ) => string.IsNullOrEmpty( defaultValue ) ? mlCode : defaultValue;

    /// <summary>
    /// The assembly, culture and flags choose a translation table; with none shipped, the result
    /// is the same as <see cref="GetString(string, string)"/>.
    /// </summary>
    public static string GetString( Assembly assembly, string mlCode, string defaultValue, CultureInfo culture, bool useFallbackCulture, bool reportMissing ) => GetString( mlCode, defaultValue );

    /// <summary>
    /// Gives the container and every control inside it the caption for the code in its Tag, with
    /// its current text as the default; controls without a code keep their text.
    /// </summary>
    public static void SetControlsText( Control container )
    {
      if ( container.Tag is string code && code.Length > 0 )
        container.Text = GetString( code, container.Text );

      foreach ( Control child in container.Controls )
        SetControlsText( child );
    }
  }
}
