// Stand-in for the host program's API: element types and family symbols.
namespace Autodesk.Revit.DB;

public class ElementType : Element
{
}

public class FamilySymbol : ElementType
{
}
