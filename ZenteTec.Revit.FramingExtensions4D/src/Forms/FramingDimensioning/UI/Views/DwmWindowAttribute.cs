namespace ZenteTec.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
  /// <summary>
  /// Window attributes that the desktop window manager sets.
  /// </summary>
  internal enum DwmWindowAttribute
  {
    DWMWA_WINDOW_CORNER_PREFERENCE = 33,
  }
}
