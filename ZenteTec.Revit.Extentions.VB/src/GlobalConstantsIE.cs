/*
 * Holds shared string names and switches for the rules configuration: the configuration file names
 * and a change version, strings used as parameter names on elements, rule field names with their
 * allowed values, and a few flags. Most members are constants, but ShowAdditionalParameters,
 * IsSmartHangers and SmartHangersRulesOrder are static fields, so a change made to them at run
 * time is seen by every reader in the process.
 */
using System;
using System.Collections.Generic;

namespace ZenteTec.Revit.Extentions.VB
{
    public class GlobalConstantsIE
    {
        internal const string RulesConfigurationChangesVersion = "1.1";
        internal const string RulesConfigurationFileName = "_RulesConfiguration.xml";
        internal const string RulesConfigurationChangesFileName = "_RulesConfigurationChanges.xml";
        internal const string ElementGroupingRoomNumber = "RoomNumber";
        internal const string RoomPowerParameterName = "Design Heating Load";
        internal const string ElementTypePowerParameterName = "Power";
        internal const string HostID = "HostID";
        internal const string BeamDetailType = "Beam Detail Type";
        internal const string H3 = "H3";
        internal const string ColumnDetailType = "Column Detail Type";
        internal const string DistanceTo_ParameterName = "Distance To";
        internal const string ConnectionRotation_ParameterName = "Connection Rotation";


        // 1.1 Connection settings
        /// <summary> ConnectionType: V|H </summary>
        public const string ConnectionType_RuleParameterName = "ConnectionType";
        /// <summary>
        /// The two accepted values of the ConnectionType rule parameter, matching its summary V|H.
        /// </summary>
        internal const string ConnectionType_V_RuleParameterName = "V";
        internal const string ConnectionType_H_RuleParameterName = "H";

        internal const string ConnectionDirection_RuleParameterName = "ConnectionDirection";
        /// <summary> Connect2Category: R (Rectangular Duct)  </summary>
        internal const string Connect2Category_RuleParameterName = "Connect2Category";

        /// <summary>
        /// Rule parameter names for the intersection settings: category, family type and maximum
        /// distance.
        /// </summary>
        internal const string IntersectionCategory_RuleParameterName = "IntersectionCategory";
        internal const string IntersectionFamilyType_RuleParameterName = "IntersectionFamilyType";
        internal const string IntersectionMaxDistance_RuleParameterName = "IntersectionMaxDistance";



        // 0.1.0.0 changes
        internal const bool AllowVerticalElementsInHorizontalFaceInsert = true;
        internal const bool AllowVerticalElementsInSplit = true;
        // 0.0.1.9 changes
        internal const string Rule_FieldName = "Rule";

        internal static bool ShowAdditionalParameters = true;

        internal static bool IsSmartHangers = false;
        /// <summary>
        /// Order of rule field names for smart hangers, held in a mutable List in a static field,
        /// so any change through this reference is seen by every user of the class.
        /// </summary>
        internal static List<string> SmartHangersRulesOrder = new List<string>() { "LayoutRule", "LayoutRuleValue", "Justification", "SEExtension", "SEExtensionOption", "Offset",
        "ConnectionType","ConnectionDirection","Connect2Category",
            "IntersectionCategory","IntersectionFamilyType" };
    }
}
