using System;
using System.Collections;
using System.Windows.Forms;

/// <summary>
/// Sorts the rows of a ListView on one column. Rows carry their raw sort key (a file time or a
/// padded number) in the last subitem, which is used for the first column; numbers compare as
/// numbers, other text without regard to case.
/// </summary>
public class ListViewColumnSorter : IComparer
{
    private int sortColumn;
    private SortOrder order = SortOrder.None;

    public int SortColumn
    {
        get { return sortColumn; }
        set { sortColumn = value; }
    }

    public SortOrder Order
    {
        get { return order; }
        set { order = value; }
    }

    public int Compare(object x, object y)
    {
        if (order == SortOrder.None)
        {
            return 0;
        }
        string textX = sortText((ListViewItem)x);
        string textY = sortText((ListViewItem)y);
        decimal numberX, numberY;
        int result;
        if (Decimal.TryParse(textX, out numberX) && Decimal.TryParse(textY, out numberY))
        {
            result = numberX.CompareTo(numberY);
        }
        else
        {
            result = String.Compare(textX, textY, StringComparison.OrdinalIgnoreCase);
        }
        return order == SortOrder.Ascending ? result : -result;
    }

    private string sortText(ListViewItem item)
    {
        if (sortColumn == 0)
        {
            return item.SubItems[item.SubItems.Count - 1].Text;
        }
        return sortColumn < item.SubItems.Count ? item.SubItems[sortColumn].Text : "";
    }
}
