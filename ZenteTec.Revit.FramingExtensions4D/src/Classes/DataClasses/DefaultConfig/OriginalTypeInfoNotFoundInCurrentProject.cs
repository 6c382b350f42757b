/*
 * Captures a type's identity (family name, type name and UID) and its width and depth, copied from
 * a CommonTypeInfoBase, a SerializedType or raw values. The two IsEqaulTo overloads then test a
 * candidate against that identity alone, so matching ignores the dimensions.
 */
using ZenteTec.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.OpeningModel.Configurations.LayeredTypes;

namespace ZenteTec.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig
{
    public class OriginalTypeInfoNotFoundInCurrentProject
    {
        public string? TypeName { get; set; }
        /// <summary>
        /// Get-only, unlike the other properties, so the family name can be set only by a
        /// constructor.
        /// </summary>
        public string? TypeFamilyName { get; }
        public string? TypeUID { get; set; }
        public double Width { get; set; }
        public double Depth { get; set; }

        public OriginalTypeInfoNotFoundInCurrentProject(CommonTypeInfoBase commonTypeInfo)
        {
            TypeName = commonTypeInfo.TypeName;
            TypeFamilyName = commonTypeInfo.TypeFamilyName;
            TypeUID = commonTypeInfo.TypeUID;
            Width = commonTypeInfo.Width;
            Depth = commonTypeInfo.Depth;
        }
        public OriginalTypeInfoNotFoundInCurrentProject(SerializedType commonTypeInfo)
        {
            TypeName = commonTypeInfo.TypeName;
            TypeFamilyName = commonTypeInfo.TypeFamilyName;
            TypeUID = commonTypeInfo.TypeUID;
            Width = commonTypeInfo.Width;
            Depth = commonTypeInfo.Depth;
        }       
        /// <summary>
        /// The family name comes first here, ahead of the type name, which differs from the
        /// property order, so callers must pass the arguments in this order.
        /// </summary>
        public OriginalTypeInfoNotFoundInCurrentProject(string typeFamilyName, string typeName, string typeUid, double width, double depth)
        {
            TypeFamilyName = typeFamilyName;
            TypeName = typeName;
            TypeUID = typeUid;
            Width = width;
            Depth = depth;
        }

        /// <summary>
        /// A null argument gives false. Otherwise the three strings are compared with
        /// case-sensitive ordinal ==, so two null names count as equal, and Width and Depth are
        /// ignored.
        /// </summary>
        public bool IsEqaulTo(CommonTypeInfoBase commonTypeInfo)
        {
            if (commonTypeInfo == null)
            {
                return false;
            }
            return this.TypeName == commonTypeInfo.TypeName
                && this.TypeFamilyName == commonTypeInfo.TypeFamilyName
                && this.TypeUID == commonTypeInfo.TypeUID;
        }
        /// <summary>
        /// Applies the same matching rule as the CommonTypeInfoBase overload.
        /// </summary>
        public bool IsEqaulTo(SerializedType commonTypeInfo)
        {
            if (commonTypeInfo == null)
            {
                return false;
            }
            return this.TypeName == commonTypeInfo.TypeName
                && this.TypeFamilyName == commonTypeInfo.TypeFamilyName
                && this.TypeUID == commonTypeInfo.TypeUID;
        }
    }
}
