/*
 * Attribute that stores a lookup key as its base description and, whenever Description is read,
 * builds the text from Localization.GetString with the key and a default value, wrapped in a
 * prefix and postfix.
 */
using Ac.Mui;
using System.ComponentModel;
using System.Text;

namespace ZenteTec.SplitExtentions.HelperClasses {
  public class LocalizedAttributeSplitExtensions : DescriptionAttribute {
    private string _defaultValue;

    private string _postfix;
    private string _prefix;

    public LocalizedAttributeSplitExtensions(string displayNameKey, string defaultValue, string prefix, string postfix)
      : base(displayNameKey) {
      _defaultValue = defaultValue;
      _prefix = prefix;
      _postfix = postfix;
    }

    /// <summary>
    /// Empty prefix and postfix leave the looked-up text unchanged.
    /// </summary>
    public LocalizedAttributeSplitExtensions(string displayNameKey, string defaultValue)
      : this(displayNameKey, defaultValue, "", "") {
    }

    /// <summary>
    /// DescriptionValue holds the key, so the lookup runs on every read; prefix "(" and postfix ")"
    /// around "Size" give "(Size)".
    /// </summary>
    public override string Description => _prefix + Localization.GetString(DescriptionValue, _defaultValue) + _postfix;
  }
}
