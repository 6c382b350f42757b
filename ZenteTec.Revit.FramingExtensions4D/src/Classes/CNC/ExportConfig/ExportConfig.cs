using System.Collections.Generic;

namespace ZenteTec.Revit.FramingExtensions4D.Classes.CNC.ExportConfig
{
    /// <summary>
    /// Advanced CNC export settings.
    /// </summary>
    public class AdvancedConfigVM
    {
    }

    /// <summary>
    /// Which advanced export settings are shown.
    /// </summary>
    public class AdvancedExportSettingsVisibility
    {
    }

    public class SheathingTrimmingConfiguration
    {
        public List<SheetingTrimmingConfig> ConfigItems { get; set; } = new List<SheetingTrimmingConfig>();
    }

    /// <summary>
    /// How sheathing is trimmed on the layers it is valid for.
    /// </summary>
    public class SheetingTrimmingConfig
    {
        public string Uid { get; set; }
        public UtilizedLayers ValidForLayers { get; set; } = new UtilizedLayers();
    }

    public class UtilizedLayers
    {
        public bool InnerLayers { get; set; }
        public bool OuterLayers { get; set; }

        public void InverseUtilizedLayers()
        {
            InnerLayers = !InnerLayers;
            OuterLayers = !OuterLayers;
        }
    }
}
