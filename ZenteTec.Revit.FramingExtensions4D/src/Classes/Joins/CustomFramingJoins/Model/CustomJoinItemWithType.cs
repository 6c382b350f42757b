using System.Globalization;
using System.Linq;
using Autodesk.Revit.DB;
using ZenteTec.Utilities;

namespace ZenteTec.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model
{
    /// <summary>
    /// A stored custom join layout.
    /// </summary>
    public class CustomConnectionBaseBase
    {
    }

    public enum JoinItemRotatedPositionType
    {
        Manual,
        AutomaticDepthByJoining,
    }

    /// <summary>
    /// A member of a custom join: how it is placed and which type it takes.
    /// </summary>
    public class CustomJoinItemWithType
    {
        public JoinItemDefinition JoinItemDefinition { get; set; } = new JoinItemDefinition();
        public TypeDefinition TypeDefinition { get; set; } = new TypeDefinition();
    }

    public class JoinItemDefinition
    {
        public bool Rotate90 { get; set; }
        public JoinItemRotatedPositionType RotatedPosition { get; set; }
    }

    public class TypeDefinition
    {
        public const string DepthParameterName = "Depth";

        public string FamilyName { get; set; }
        public string TypeName { get; set; }
        public bool IsDepthDefinedByExternalSources { get; set; }

        /// <summary>
        /// The document's symbol of this family and type. When the depth comes from outside, the
        /// family's symbol whose depth is the width, duplicated from the named type and given that
        /// depth when no symbol has it yet.
        /// </summary>
        public FamilySymbol GetSymbol(Document doc, double width)
        {
            var familySymbols = new FilteredElementCollector(doc).OfClass(typeof(FamilySymbol)).Cast<FamilySymbol>()
                .Where(s => s.FamilyName == FamilyName).ToList();
            var named = familySymbols.FirstOrDefault(s => s.Name == TypeName);
            if (!IsDepthDefinedByExternalSources || named == null)
            {
                return named;
            }

            var sized = familySymbols.FirstOrDefault(s =>
                s.LookupParameter(DepthParameterName) is { } depth && DoubleUtilities.IsDoublesEqual(depth.AsDouble(), width));
            if (sized != null)
            {
                return sized;
            }

            var created = (FamilySymbol)named.Duplicate(TypeName + " " + width.ToString(CultureInfo.InvariantCulture));
            created.LookupParameter(DepthParameterName)?.Set(width);
            return created;
        }
    }
}
