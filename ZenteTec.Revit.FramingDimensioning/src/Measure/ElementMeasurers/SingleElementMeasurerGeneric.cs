/*
 * Measures one Revit element under a single rule by building a fresh ElementMeasurerGeneric on
 * each call, giving it the rule's dimension type, and passing it the item, the rule and the view
 * held from construction.
 */
using ZenteTec.Common.ValueProviders.Implementations;
using ZenteTec.ElementExtentions;
using ZenteTec.Revit.FramingDimensioning.BusinessLogic.Model.Rule;
using ZenteTec.Revit.FramingDimensioning.DataAccess.Repositories;
using Autodesk.Revit.DB;
using System.Collections.Generic;

namespace ZenteTec.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers;
public class SingleElementMeasurerGeneric : IElementMeasurer<Element>
{
    private DocumentContainer _docH;
    private ElementMeasureRule _measurementRule;
    private DimensionTypesRepository _dimensionTypeProvider;
    private View _view;

    public SingleElementMeasurerGeneric(DocumentContainer docH, ElementMeasureRule rule, DimensionTypesRepository dimensionTypeProvider, View view)
    {
        _docH = docH;
        _measurementRule = rule;
        _dimensionTypeProvider = dimensionTypeProvider;
        _view = view;
    }

    public IEnumerable<Dimension> Measure(Element item)
    {
        IList<Dimension> dims = null;
        // A null item returns null rather than an empty sequence, so callers must check for null.
        if (item != null)
        {
            ElementMeasurerGeneric measurer;
            // A view is passed to the measurer only when one was given; otherwise the measurer
            // gets the UI document alone.
            if (_view != null)
            {
                measurer = new ElementMeasurerGeneric(_docH.UiDoc, new QuickProvider<View>(_view));
            }
            else
            {
                measurer = new ElementMeasurerGeneric(_docH.UiDoc);
            }

            // Set before MeasureElement so the new dimensions use the repository's type for the
            // rule's DimensionType Id.
            measurer.Dimensioner.DimensionType = _dimensionTypeProvider.GetDimensionType(_measurementRule.DimensionType.Id);
            dims = measurer.MeasureElement(item, _measurementRule, _view);
        }

        return dims;
    }
}
