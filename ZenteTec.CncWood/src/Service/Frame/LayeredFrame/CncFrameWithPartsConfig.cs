/*
 * Pairs one frame with analyzer configurations for its parts, keyed by string, and the Revit
 * elements that got none.
 */
using ZenteTec.CncWood.ExporterConfiguration;
using Autodesk.Revit.DB;
using System.Collections.Generic;

namespace ZenteTec.CncWood.Service.Frame.LayeredFrame
{
    public class CncFrameWithPartsConfig
    {
        public ICncFrame? Frame { get; private set; }
        /// <summary>
        /// Starts empty but is publicly settable, so callers may replace it, even with null.
        /// </summary>
        public Dictionary<string, FrameAnalyzerConfiguration>? PartsWithConfigs { get; set; } = new Dictionary<string, FrameAnalyzerConfiguration>();
        public List<Element> PartsWithoutConfig = new List<Element>();
        public CncFrameWithPartsConfig(ICncFrame frame){
            Frame = frame;
        }
    }
}
