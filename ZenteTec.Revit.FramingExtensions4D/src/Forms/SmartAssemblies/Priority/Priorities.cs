using System.Collections.Generic;
using System.Linq;
using ZenteTec.CommonControls.LoadFamilies;
using ZenteTec.Revit.FramingExtensions4D.Classes.Smart;
using ZenteTec.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;
using ZenteTec.Revit.FramingExtensions4D.Forms.SmartAssemblies.DimensioningConfig;
using ZenteTec.Wpf.Extensions.ObservableCollections;

namespace ZenteTec.Revit.FramingExtensions4D.Forms.SmartAssemblies.Priority
{
    public enum DimensionableItemType
    {
        HostedElements,
        Openings,
        ClosedLoopHoles,
        TotalDimenison,
        CutOpeningByDepth,
        CutOpeningNonStandart,
        HostedMasses,
        HostedSteelElements,
        CutHole,
        Rebar,
    }

    /// <summary>
    /// Which sides of the main element get dimensions.
    /// </summary>
    public class MainElementPriorities
    {
        public ObservableCollectionEx<DimensionSideAndJoinBetweenItem> Priorities { get; set; } = new ObservableCollectionEx<DimensionSideAndJoinBetweenItem>(new[]
        {
            new DimensionSideAndJoinBetweenItem { Position = DimensionElementsInViewPosition.Front },
            new DimensionSideAndJoinBetweenItem { Position = DimensionElementsInViewPosition.Sides },
            new DimensionSideAndJoinBetweenItem { Position = DimensionElementsInViewPosition.Back },
        });

        public bool Front() => CreatesDimensions(DimensionElementsInViewPosition.Front);
        public bool Side() => CreatesDimensions(DimensionElementsInViewPosition.Sides);
        public bool Back() => CreatesDimensions(DimensionElementsInViewPosition.Back);

        private bool CreatesDimensions(DimensionElementsInViewPosition position)
        {
            return Priorities.FirstOrDefault(p => p.Position == position)?.CreateDimensions == true;
        }
    }

    /// <summary>
    /// The order in which kinds of items are dimensioned, and how notes are placed.
    /// </summary>
    public class DimesnionPrioritys
    {
        public List<MultiSelectItemModel<DimensionableItemType>> Priority { get; set; } = new List<MultiSelectItemModel<DimensionableItemType>>();
        public NotePositioningSettings NotePositioningSettings { get; set; } = new NotePositioningSettings();
    }
}
