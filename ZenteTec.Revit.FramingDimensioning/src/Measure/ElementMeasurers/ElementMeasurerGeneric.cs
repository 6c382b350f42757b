using System.Collections.Generic;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using ZenteTec.Common.ValueProviders.Interfaces;
using ZenteTec.Revit.FramingDimensioning.BusinessLogic.Model.Rule;

namespace ZenteTec.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers;

public interface IElementMeasurer<in T>
{
    IEnumerable<Dimension> Measure(T item);
}

/// <summary>
/// Creates dimensions, each of its dimension type.
/// </summary>
public class Dimensioner
{
    public DimensionType DimensionType { get; set; }

    public Dimension Create(Document doc, View view, Line line, ReferenceArray references)
    {
        return doc.Create.NewDimension(view, line, references, DimensionType);
    }
}

/// <summary>
/// Measures an element along its location line, in a given view, the provider's view or else the
/// active view.
/// </summary>
public class ElementMeasurerGeneric
{
    private readonly UIDocument _uiDoc;
    private readonly IValueProvider<Document, View> _viewProvider;

    public ElementMeasurerGeneric(UIDocument uiDoc)
    {
        _uiDoc = uiDoc;
    }

    public ElementMeasurerGeneric(UIDocument uiDoc, IValueProvider<Document, View> viewProvider) : this(uiDoc)
    {
        _viewProvider = viewProvider;
    }

    public Dimensioner Dimensioner { get; } = new Dimensioner();

    /// <summary>
    /// One dimension between the references at the two ends of the element's location line; none
    /// when the element has no location line.
    /// </summary>
    public IList<Dimension> MeasureElement(Element element, ElementMeasureRule rule, View view)
    {
        var dims = new List<Dimension>();
        if ((element.Location as LocationCurve)?.Curve is not Line line)
        {
            return dims;
        }

        var references = new ReferenceArray();
        references.Append(line.GetEndPointReference(0));
        references.Append(line.GetEndPointReference(1));
        var targetView = view ?? _viewProvider?.Provide(_uiDoc.Document) ?? _uiDoc.ActiveView;
        dims.Add(Dimensioner.Create(_uiDoc.Document, targetView, line, references));
        return dims;
    }
}
