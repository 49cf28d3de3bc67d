using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace SAS.Tasks.TaskStats
{
  /// <summary>
  /// Sorts the task list rows by one column, as a ListView item sorter. Column indexes follow the
  /// list's column order: 0 ordinal, 1 name, 2 type, 3 modified by, 4 run time, 5 modified date, 6
  /// created date, 7 error flag.
  /// </summary>
  class ProjectItemListComparer : System.Collections.IComparer
  {
    private columnOrder col;
    private SortOrder order;

    public ProjectItemListComparer()
    {
        col = columnOrder.Ordinal;
        order = SortOrder.Ascending;
    }

    public ProjectItemListComparer(int column, SortOrder order)
    {
        col = (columnOrder)column;
        this.order = order;
    }
    public int Compare(object x, object y)
    {
        //cast the input objects to list rows
        ListViewItem left = x as ListViewItem;
        ListViewItem right = y as ListViewItem;
        // A column outside 0 to 7 leaves this at -1, so such rows never compare equal.
        int returnVal = -1;
        // special handling for name and type
        if (col == columnOrder.Name || col == columnOrder.User || col == columnOrder.HasError || col == columnOrder.Type)
        {
            // Text columns compare by their displayed strings; the culture-aware String.Compare
            // treats null as less than any text.
            returnVal = String.Compare(
                left.SubItems[(int)col].Text,
                right.SubItems[(int)col].Text);
        }
        // We want to compare other types (ordinal, time).
        // Extract tasks from the tag
        else if (col == columnOrder.Time)
        {
            Task X = left.Tag as Task;
            Task Y = right.Tag as Task;
            // Typed columns read the Task stored in each row's Tag, so every row must carry one.
            returnVal = X.Runtime.CompareTo(Y.Runtime);
        }
        else if (col == columnOrder.Ordinal)
        {
            Task X = left.Tag as Task;
            Task Y = right.Tag as Task;
            returnVal = X.Ordinal.CompareTo(Y.Ordinal);
        }
        // DateModified and DateCreated
        else if (col == columnOrder.ModifiedDate)
        {
            Task X = left.Tag as Task;
            Task Y = right.Tag as Task;
            returnVal = X.DateModified.CompareTo(Y.DateModified);
        }
        else if (col == columnOrder.CreateDate)
        {
            Task X = left.Tag as Task;
            Task Y = right.Tag as Task;
            returnVal = X.DateCreated.CompareTo(Y.DateCreated);
        }
        // Descending order just flips the sign of the ascending result.
        if (order == SortOrder.Descending)
            returnVal *= -1;
        return returnVal;
    }
  }
}
