// Stand-in for the host program's API: an element holds what it is given.
using System.Collections.Generic;
using Autodesk.Revit.DB.ExtensibleStorage;

namespace Autodesk.Revit.DB;

public class Element
{
    private readonly Dictionary<System.Guid, Entity> _entities = [];

    public ElementId Id { get; set; } = ElementId.InvalidElementId;
    public string UniqueId { get; set; }
    public Document Document { get; set; }
    public virtual string Name { get; set; }
    public Location Location { get; set; }
    public Category Category { get; set; }
    public List<Parameter> Parameters { get; } = [];
    public ElementId TypeId { get; set; } = ElementId.InvalidElementId;

    public ElementId GetTypeId() => TypeId;

    public Parameter LookupParameter(string name) => Parameters.Find(p => p.Definition.Name == name);

    public Entity GetEntity(Schema schema) =>
        _entities.TryGetValue(schema.GUID, out var entity) ? entity : new Entity();

    public void SetEntity(Entity entity) => _entities[entity.Schema.GUID] = entity;
}

public class Category
{
    public Category(BuiltInCategory builtInCategory)
    {
        Id = new ElementId((long)builtInCategory);
    }

    public ElementId Id { get; }
}

public enum BuiltInCategory
{
    INVALID = -1,
    OST_StructuralFraming = -2001320,
    OST_StructuralColumns = -2001330,
}

public class FamilyInstance : Element
{
}
