/*
 * Holds the identity of a frame configuration (name, guid, configuration type and structural
 * material) for XML serialization, and a subclass adds a wall thickness. DisplayName is kept out
 * of the XML and falls back to Name when blank. GetNone builds the "no configuration" placeholder.
 */
using System.Xml.Serialization;
using ZenteTec.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig;
using ZenteTec.Revit.FramingExtensions4D.Classes.Framing;
using ZenteTec.Revit.FramingExtensions4D.Classes.Utils;
using Autodesk.Revit.DB.Structure;
using ZenteTec.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Config;
using ZenteTec.Revit.FramingExtensions4D.FrameHost;
using ZenteTec.Revit.FramingExtensions4D.FrameHost.HostObjAttributes;

namespace Ac.Revit.Framing4D.UI.ViewModels
{
    public class FrameConfigurationBase
    {
        private string _name;
        private string _displayName;
        private string _guid;
        private ConfigurationType _ct;
        public ConfigurationType Ct
        {
            get { return _ct; }
            set { _ct = value; }
        }

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }


        [XmlIgnore]
        public string DisplayName
        {
            get
            {
                // Null, empty and whitespace values all fall back to Name, so a deserialized
                // object, which never receives _displayName, shows its Name.
                if (string.IsNullOrWhiteSpace(_displayName))
                {
                    return Name; 
                }
                else
                {
                    return _displayName;
                }
            }
            set
            {
                _displayName = value;
            }
        }

        public string Guid
        {
            get { return _guid; }
            set { _guid = value; }
        }

        /// <summary>
        /// This is a public field, and XmlSerializer still writes public fields; objects built with
        /// the parameterless constructor default to Wood.
        /// </summary>
        public StructuralMaterialType StrMaterialType = StructuralMaterialType.Wood;

        public FrameConfigurationBase()
        {

        }

        public FrameConfigurationBase(string name, string guid, ConfigurationType configurationType, int structuralMaterialType, string displayName = null)
        {
            _name = name;
            _guid = guid;
            Ct = configurationType;

            try
            {
                // The int is cast straight to the enum, so callers must pass a value that matches
                // a StructuralMaterialType member.
                StrMaterialType = (StructuralMaterialType)structuralMaterialType;
            }
            catch
            {

            }

            _displayName = displayName;
        }

        public static FrameConfigurationBase GetNone()
        {
            // The placeholder uses guid "-1", type NONE and material value 0, and its name is the
            // NONE type's description text from GetNoneString.
            return new FrameConfigurationBase(GetNoneString(), "-1", ConfigurationType.NONE, 0);
        }

        public static string GetNoneString()
        {
            return EnumHellper.GetDescription(ConfigurationType.NONE);
        }
    }

    public class FrameConfigurationBaseSmartWalls : FrameConfigurationBase
    {
        /// <summary>
        /// Not serialized, so a deserialized instance keeps -1 until the thickness is set again.
        /// </summary>
        [XmlIgnore]
        public double ThicknessApi = -1;
        public FrameConfigurationBaseSmartWalls()
        {

        }

        public FrameConfigurationBaseSmartWalls(string name, string guid, ConfigurationType configurationType, int structuralMaterialType, double thicknessApi) : base(name, guid, configurationType, structuralMaterialType)
        {
            ThicknessApi = thicknessApi;
        }
    }
}
