// Stand-in for the host program's API: an element's number.
namespace Autodesk.Revit.DB;

public class ElementId
{
    public static ElementId InvalidElementId => new(-1);

    public ElementId(long id)
    {
        Value = id;
    }

    public ElementId(int id) : this((long)id) { }

    public long Value { get; }

    public override bool Equals(object obj) => obj is ElementId other && other.Value == Value;

    public override int GetHashCode() => Value.GetHashCode();

    public override string ToString() => Value.ToString();

    public static bool operator ==(ElementId a, ElementId b) => a?.Value == b?.Value;

    public static bool operator !=(ElementId a, ElementId b) => !(a == b);
}
