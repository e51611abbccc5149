/*
 * Pairs a list view row with its current and default positions and a checked flag, so a rearranged
 * field order can be restored later.
 */
namespace TelnoFen.Revit.Extentions.Common.Controls;

public class ListViewFieldsOrderListClass
{
    public System.Windows.Forms.ListViewItem clone;

    public int currentIndex;

    public int defaultIndex;

    public bool check;

    public ListViewFieldsOrderListClass(
        System.Windows.Forms.ListViewItem clone, int currentIndex, int defaultIndex, bool check)
    {
        this.clone = clone;
        this.currentIndex = currentIndex;
        this.defaultIndex = defaultIndex;
        this.check = check;
    }
}
