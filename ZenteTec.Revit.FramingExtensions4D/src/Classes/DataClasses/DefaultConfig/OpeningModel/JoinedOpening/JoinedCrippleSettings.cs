/*
 * Extends the top cripple settings with a start offset and a flag for placing top cripples by a
 * virtual header, and can be built from existing base settings.
 */
using ZenteTec.Revit.FramingExtensions4D.Classes.DataClasses.Opening.OpeningModel.Configurations;
using ZenteTec.Utilities;

namespace ZenteTec.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.OpeningModel.JoinedOpening
{
    public class JoinedCrippleSettings : TopCrippleSettings
    {
        public double StartOffset { get; set; }
        public bool TopCripplesPlacingByVirtualHeader { get; set; }
        public JoinedCrippleSettings()
        {
        }
        /// <summary>
        /// Seeds the inherited settings from an existing base instance through a reflection-based
        /// copy.
        /// </summary>
        public JoinedCrippleSettings(TopCrippleSettings settings)
        {
            ReflectionUtils.CopyBaseClassValuesToDerivedClass(settings, this);
        }
    }
}
