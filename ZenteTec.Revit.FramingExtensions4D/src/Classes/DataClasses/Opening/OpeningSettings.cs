using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

namespace ZenteTec.Revit.FramingExtensions4D.Classes.DataClasses.Opening
{
    public enum EndLengthenType
    {
        AutoCalculatedFromProfile,
        ExternallyLengthenedByOtherElements,
    }

    /// <summary>
    /// Extra settings kept as XML text under their keys, so the holder itself serializes whatever
    /// their types.
    /// </summary>
    public class AdditionalSerializableSettingsBase
    {
        public List<SerializedSetting> SerializedSettings { get; set; } = new List<SerializedSetting>();

        /// <summary>
        /// Stores the value's XML under the key, replacing an earlier value of that key.
        /// </summary>
        public void SetSerializedSetting<T>(string key, T value)
        {
            using var writer = new StringWriter();
            new XmlSerializer(typeof(T)).Serialize(writer, value);
            SerializedSettings.RemoveAll(s => s.Key == key);
            SerializedSettings.Add(new SerializedSetting { Key = key, Value = writer.ToString() });
        }
    }

    public class SerializedSetting
    {
        public string Key { get; set; }
        public string Value { get; set; }
    }
}

namespace ZenteTec.Revit.FramingExtensions4D.Classes.DataClasses.Opening.OpeningModel.Configurations
{
    /// <summary>
    /// Placement of the cripple studs above an opening.
    /// </summary>
    public class TopCrippleSettings
    {
    }
}
