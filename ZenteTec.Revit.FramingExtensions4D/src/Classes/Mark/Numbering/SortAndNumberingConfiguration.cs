/*
 * Holds sort and numbering choices as lists of selectable items, plus the item models that supply
 * each choice's display text. FixItemsSort moves the SortStrConnectionsByMark entry, if present,
 * to the end of the list.
 */
using System.Collections.Generic;
using ZenteTec.Revit.FramingExtensions4D.Classes.Library;
using ZenteTec.Revit.FramingExtensions4D.Classes.Utils;
using ZenteTec.CommonControls.LoadFamilies;

namespace ZenteTec.Revit.FramingExtensions4D.Classes.Mark.Numbering
{
    public class SortAndNumberingConfiguration
    {
        public List<MultiSelectSortNumberItemModel> Items { get; set; } = new List<MultiSelectSortNumberItemModel>();

        /// <summary>
        /// Keeps the relative order of all other items and moves only the first match, so [A,
        /// SortStrConnectionsByMark, B] becomes [A, B, SortStrConnectionsByMark]; a null Items list
        /// is left untouched.
        /// </summary>
        public void FixItemsSort()
        {
            if (Items != null)
            {
                // x?.Item tolerates null entries in the list, and FindIndex returns -1 when no
                // entry matches.
                var indSortStrConnectionsByMark = Items.FindIndex(x => (x?.Item == SortAndNumberingType.SortStrConnectionsByMark));
                if (indSortStrConnectionsByMark != -1)
                {
                    if (indSortStrConnectionsByMark != Items.Count - 1)
                    {
                        var item = Items[indSortStrConnectionsByMark];
                        Items.RemoveAt(indSortStrConnectionsByMark);
                        Items.Add(item);
                    }
                }
            }
        }
    }
    public class SortElementsBySortMarkConfiguration
    {
        public List<PersistableConfigurationSelectItemModel> Items { get; set; } = new List<PersistableConfigurationSelectItemModel>();
    }

    public class MultiSelectSortNumberItemModel : MultiSelectItemModel<SortAndNumberingType>
    {
        public MultiSelectSortNumberItemModel()

        {


        }
        /// <summary>
        /// The shown text is the enum value's description plus a postfix, and GetPostfix returns an
        /// empty string for every value, so the postfix adds nothing.
        /// </summary>
        public override string DisplayName => Item.GetDescription() + GetPostfix(Item);
        private string GetPostfix(SortAndNumberingType item)
        {
            return string.Empty;
        }

        public MultiSelectSortNumberItemModel(SortAndNumberingType item, bool isSelected) : base(isSelected, string.Empty, item)
        {
        }
    }

    public class PersistableConfigurationSelectItemModel : MultiSelectItemModel<Common.Model.DisplayModel>
    {
        public PersistableConfigurationSelectItemModel()

        {


        }
        /// <summary>
        /// Shows the Name of the wrapped DisplayModel.
        /// </summary>
        public override string DisplayName => Item.Name;

        public PersistableConfigurationSelectItemModel(Common.Model.DisplayModel item, bool isSelected) : base(isSelected, string.Empty, item)
        {
        }

    }

}
