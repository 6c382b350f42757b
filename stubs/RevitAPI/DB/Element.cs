// Stand-in for the host program's API: an element holds what it is given.
namespace Autodesk.Revit.DB;

public class Element
{
    public ElementId Id { get; set; } = ElementId.InvalidElementId;
    public string UniqueId { get; set; }
    public Document Document { get; set; }
    public virtual string Name { get; set; }
    public Location Location { get; set; }
}
