/*
 * Orders field list entries by default index, ascending, so their original order can be restored.
 */
namespace TelnoFen.Revit.Extentions.Common.Controls;

public class ListViewItemSorterForDefaultIndexes : System.Collections.Generic.IComparer<ListViewFieldsOrderListClass>
{
    public int Compare(ListViewFieldsOrderListClass? index1, ListViewFieldsOrderListClass? index2)
    {
        return index1.defaultIndex.CompareTo(index2.defaultIndex);
    }
}
