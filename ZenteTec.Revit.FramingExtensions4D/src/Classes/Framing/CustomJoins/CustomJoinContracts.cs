using Autodesk.Revit.DB;
using ZenteTec.Revit.FramingExtensions4D.Classes.Framing.Symbols;
using ZenteTec.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model;

namespace ZenteTec.Revit.FramingExtensions4D.Classes.Framing.CustomJoins
{
    /// <summary>
    /// A member of a custom join as found in the model.
    /// </summary>
    public class CustomJoinItemAnalyzed
    {
    }

    public interface IFamilySymbolAndDimensionDataProvider
    {
        FamilySymbolAndDimensionData GetCustomItemSymbol(CustomJoinItemWithType groupItem, Document doc, double coreLayerWidth,
            double connectingLayerWidth);
    }
}

namespace ZenteTec.Revit.FramingExtensions4D.Classes.Framing.Symbols
{
    /// <summary>
    /// The family symbol chosen for a framing member.
    /// </summary>
    public class FamilySymbolAndDimensionData
    {
        public FamilySymbolAndDimensionData(FamilySymbol symbol)
        {
            Symbol = symbol;
        }

        public FamilySymbol Symbol { get; }
    }
}
