// Stand-in for the host program's API: a named parameter holding the value it is given.
namespace Autodesk.Revit.DB;

public enum StorageType
{
    None,
    Integer,
    Double,
    String,
    ElementId,
}

public class Parameter
{
}
