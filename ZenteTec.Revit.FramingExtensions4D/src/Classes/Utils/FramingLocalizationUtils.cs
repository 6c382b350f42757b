using System.Globalization;
using System.IO;

namespace ZenteTec.Revit.FramingExtensions4D.Classes.Utils
{
    public static class FramingLocalizationUtils
    {
        /// <summary>
        /// The caption for the code from this assembly's translations.
        /// </summary>
        public static string GetString(string code, string defaultValue = "")
        {
            return Ac.Mui.Localization.GetString(typeof(FramingLocalizationUtils).Assembly, code, defaultValue, null, false, false);
        }
    }

    public static class LocalizedFileNameProvider
    {
        /// <summary>
        /// Replaces the "_X" before the extension with the UI language's two-letter code, so
        /// "Tab_X.png" becomes "Tab_EN.png" in English.
        /// </summary>
        public static string GetLocalizedFileName(string name)
        {
            var extension = Path.GetExtension(name);
            var stem = name.Substring(0, name.Length - extension.Length);
            if (!stem.EndsWith("_X"))
            {
                return name;
            }

            return stem.Substring(0, stem.Length - 1) + CultureInfo.CurrentUICulture.TwoLetterISOLanguageName.ToUpperInvariant() + extension;
        }
    }

    public static class ObjectCopier
    {
        /// <summary>
        /// A deep copy made by writing the object as XML and reading it back.
        /// </summary>
        public static T CloneXML<T>(T source)
        {
            if (source == null)
            {
                return default;
            }

            var serializer = new System.Xml.Serialization.XmlSerializer(typeof(T));
            using var writer = new StringWriter();
            serializer.Serialize(writer, source);
            using var reader = new StringReader(writer.ToString());
            return (T)serializer.Deserialize(reader);
        }
    }
}
