/*
 * Records which inserted Revit element belongs to which related element, as a list of pairs that
 * can be added to and removed by the inserted element's UniqueId.
 */
using Autodesk.Revit.DB;
using System.Collections.Generic;

namespace TelnoFen.ElementExtentions.StorageClasses
{

    public class InsertedElementData
    {
        public List<InsertedElementDataItem> Items;
        public InsertedElementData()
        {
            Items = new List<InsertedElementDataItem>();
        }
        public InsertedElementDataItem AddItem(Element RelatedElement, Element InsertedElement)
        {
            InsertedElementDataItem item = new InsertedElementDataItem();
            item.RelatedElement = RelatedElement;
            item.InsertedElement = InsertedElement;
            AddItem(item);
            return item;
        }
        /// <summary>
        /// Adds new Item and creates the Items list if inexisting.
        /// </summary>
        public void AddItem(InsertedElementDataItem item)
        {
            // Items is public and may have been set to null after construction.
            if (Items == null)
            {
                Items = new List<InsertedElementDataItem>();
            }
            Items.Add(item);
        }
        public void Delete(Element Inserted)
        {
            if (Items != null)
            {
                foreach (InsertedElementDataItem item in Items)
                {
                    // Matches by UniqueId, not by reference; only the first match is removed.
                    if (item.InsertedElement.UniqueId == Inserted.UniqueId)
                    {
                        Items.Remove(item);
                        // Returning at once after Remove keeps the foreach from going on over a
                        // changed list, which would throw.
                        return;
                    }
                }
            }
        }

    }
}
