// Stand-in for the host program's API: the structural material of a family.
namespace Autodesk.Revit.DB.Structure;

public enum StructuralMaterialType
{
    Undefined,
    Steel,
    Concrete,
    Wood,
    Other,
    PrecastConcrete,
}
