// Stand-in for the host program's API: element creation, which records what it is given.
using Autodesk.Revit.DB;

namespace Autodesk.Revit.Creation;

public class ItemFactoryBase(DB.Document document)
{
    public Dimension NewDimension(View view, Line line, ReferenceArray references, DimensionType dimensionType)
    {
        return document.Add(new Dimension { View = view, Curve = line, References = references, DimensionType = dimensionType });
    }
}
