// Stand-in for the host program's API: references, views, dimensions and tags as plain records.
using System.Collections;
using System.Collections.Generic;

namespace Autodesk.Revit.DB;

/// <summary>A reference to an element at a point of it.</summary>
public class Reference
{
    public Reference(Element element)
    {
        ElementId = element.Id;
    }

    internal Reference(XYZ globalPoint)
    {
        GlobalPoint = globalPoint;
    }

    public ElementId ElementId { get; }

    public XYZ GlobalPoint { get; }
}

public class ReferenceArray : IEnumerable<Reference>
{
    private readonly List<Reference> _items = [];

    public int Size => _items.Count;

    public bool IsEmpty => _items.Count == 0;

    public Reference get_Item(int index) => _items[index];

    public void Append(Reference reference) => _items.Add(reference);

    public IEnumerator<Reference> GetEnumerator() => _items.GetEnumerator();

    IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
}

public class View : Element
{
}

public class DimensionType : ElementType
{
}

public class Dimension : Element
{
    public View View { get; set; }
    public DimensionType DimensionType { get; set; }
    public Curve Curve { get; set; }
    public ReferenceArray References { get; set; }

    /// <summary>Distance along the dimension line from the first reference's point to the last.</summary>
    public double? Value
    {
        get
        {
            if (References == null || References.Size < 2 || Curve is not Line line)
            {
                return null;
            }

            var span = References.get_Item(References.Size - 1).GlobalPoint - References.get_Item(0).GlobalPoint;
            return System.Math.Abs(span.DotProduct(line.Direction));
        }
    }
}

public class IndependentTag : Element
{
}

public class Location
{
}

public class LocationCurve(Curve curve) : Location
{
    public Curve Curve { get; set; } = curve;
}
