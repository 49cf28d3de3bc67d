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
    private int col;
    private SortOrder order;

    public ProjectItemListComparer()
    {
        col = 0;
        order = SortOrder.Ascending;
    }

    public ProjectItemListComparer(int column, SortOrder order)
    {
        col = column;
        this.order = order;
    }
    public int Compare(object x, object y)
    {
        //cast the input objects to strings for base compare
        ListViewItem left = x as ListViewItem;
        ListViewItem right = y as ListViewItem;
        // A column outside 0 to 7 leaves this at -1, so such rows never compare equal.
        int returnVal = -1;
        // special handling for name and type
        if (col == 1 || col == 3 || col == 7 || col == 2)
        {
            // Text columns compare by their displayed strings; the culture-aware String.Compare
            // treats null as less than any text.
            returnVal = String.Compare(
                left.SubItems[col].Text,
                right.SubItems[col].Text);
        }
        // We want to compare other types (ordinal, time).
        // Extract tasks from the tag
        else if (col == 4)
        {
            Task X = left.Tag as Task;
            Task Y = right.Tag as Task;
            // Typed columns read the Task stored in each row's Tag, so every row must carry one.
            returnVal = X.Runtime.CompareTo(Y.Runtime);
        }
        else if (col == 0)
        {
            Task X = left.Tag as Task;
            Task Y = right.Tag as Task;
            returnVal = X.Ordinal.CompareTo(Y.Ordinal);
        }
        // DateModified and DateCreated
        else if (col == 5)
        {
            Task X = left.Tag as Task;
            Task Y = right.Tag as Task;
            returnVal = X.DateModified.CompareTo(Y.DateModified);
        }
        else if (col == 6)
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
