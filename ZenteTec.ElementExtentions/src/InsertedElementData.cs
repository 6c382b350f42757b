/*
 * Records pairs of a source Revit element and the element inserted for it, allowing pairs to be
 * added and a pair to be removed by its inserted element. Items is a public field, so it can
 * become null; AddItem re-creates the list in that case, while Delete then does nothing.
 */
using Autodesk.Revit.DB;
using System.Collections.Generic;

namespace ZenteTec.ElementExtentions.StorageClasses
{
    /// <summary>
    /// 寫入族群資訊主類別
    /// </summary>
    public class InsertedElementData
    {
        /// <summary>
        /// 寫入族群資訊清單
        /// </summary>
        public List<InsertedElementDataItem> Items;

        /// <summary>
        /// 實體化寫入族群資訊主類別
        /// </summary>
        public InsertedElementData()
        {
            Items = new List<InsertedElementDataItem>();
        }

        /// <summary>
        /// 新增寫入族群資訊清單項目
        /// </summary>
        /// <param name="RelatedElement">原始族群</param>
        /// <param name="InsertedElement">新增族群</param>
        /// <returns></returns>
        public InsertedElementDataItem AddItem(Element RelatedElement, Element InsertedElement)
        {
            var item = new InsertedElementDataItem();
            item.RelatedElement = RelatedElement;
            item.InsertedElement = InsertedElement;
            // Goes through the overload below so a nulled Items list is re-created before adding.
            this.AddItem(item);
            return item;
        }

        /// <summary>
        /// 新增寫入族群資訊清單項目
        /// </summary>
        /// <param name="item">寫入族群資訊清單項目</param>
        public void AddItem(InsertedElementDataItem item)
        {
            if (this.Items == null) { this.Items = new List<InsertedElementDataItem>(); }
            this.Items.Add(item);
        }

        public void Delete(Element Inserted)
        {
            if (Items != null)
            {
                foreach(
                InsertedElementDataItem item in Items)
                {
                    // Matching by UniqueId lets a different Element instance of the same model
                    // element still match.
                    if (item.InsertedElement.UniqueId == Inserted.UniqueId)
                    {
                        // Returning right after Remove stops the foreach before it could throw on
                        // the changed list; only the first matching pair is removed.
                        Items.Remove(item); return;
                    }
                }
            }
        }


    }
}
