// Stand-in for the host program's API: element types and family symbols.
using System.Linq;

namespace Autodesk.Revit.DB;

public class ElementType : Element
{
    public string FamilyName { get; set; }

    /// <summary>Stand-in for the host copying a type under a new name, with its parameters.</summary>
    public ElementType Duplicate(string name)
    {
        var copy = (ElementType)System.Activator.CreateInstance(GetType());
        copy.Name = name;
        copy.FamilyName = FamilyName;
        copy.Category = Category;
        copy.Parameters.AddRange(Parameters.Select(p => new Parameter(p.Definition.Name, p.StorageType, p.StorageType == StorageType.Double ? p.AsDouble() : p.AsString())));
        return Document.Add(copy);
    }
}

public class FamilySymbol : ElementType
{
}
