/*
 * Lists the tasks of one process flow in the current project, with their runtimes and dates, and
 * lets the user pick the server the task runs on. OnLoad calls RefreshProjectContent, which binds
 * the project's flows to the flow combo box. Selecting a flow runs OnSelectedFlowChanged, which
 * rebuilds the list rows and the status-bar runtime total. Each row keeps its Task in Tag, so
 * ProjectItemListComparer can sort by typed values and the status total can add runtimes. Clicking
 * a column header sorts the list, and sortColumn remembers which column was clicked last.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using SAS.Shared.AddIns;
using SAS.Tasks.Toolkit;
using SAS.Tasks.Toolkit.Controls;
using SAS.Tasks.Toolkit.DataObjects;
using SAS.Tasks.Toolkit.Helpers;

namespace SAS.Tasks.TaskStats
{
    public partial class TaskStatsTaskForm : TaskForm
    {
        /// <summary>
        /// -1 matches no column index, so the first header click always starts an ascending sort.
        /// </summary>
        private int sortColumn = -1;

        public TaskStatsTaskForm(ISASTaskConsumer3 consumer)
        {
            InitializeComponent();
            // Consumer must be set here because OnLoad and every handler read the project, this
            // task and the server from it.
            Consumer = consumer;
        }

        // Load the content
        protected override void OnLoad(EventArgs e)
        {
            RefreshProjectContent();
            
            // Fill in the server name control 
            cmbServer.DisplayMember = "Name";
            foreach (SasServer s in SasServer.GetSasServers())
            {
                cmbServer.Items.Add(s);
                // Setting SelectedItem raises cmbServer_SelectedIndexChanged, which writes the
                // same server name back to Consumer.
                if (s.Name == Consumer.AssignedServer)
                    cmbServer.SelectedItem = s;
            }

            // The list and server box are filled before base.OnLoad raises the Load event.
            base.OnLoad(e);
        }

        // Load (or reload) the project flows.
        private void RefreshProjectContent()
        {
            ISASProject currentProject = Consumer.GetProject();

            // Project name
            this.Text = String.Format("Task metrics for {0}", currentProject.Name);

            // Process flows
            cmbProcessFlows.DisplayMember = "Name";

            cmbProcessFlows.DataSource = currentProject.ProcessFlows;

            // Selecting the first flow makes OnSelectedFlowChanged fill the task list. This needs
            // the project to have at least one flow.
            cmbProcessFlows.SelectedIndex = 0;
        }

        // The selected process flow has changed, so 
        // refresh the task list in lbTasks

        private void OnSelectedFlowChanged(object sender, EventArgs e)
        {
            var selectedFlow = cmbProcessFlows.SelectedItem as ISASProjectProcessFlow;
            lbTasks.Items.Clear();
            lblTasks.Text = String.Format("Tasks in \"{0}\"", selectedFlow.Name);
            

            // Get the list of tasks in this flow.  Remove
            // this task!
            var allTasks = selectedFlow.GetTasks();
            // The task showing this form is left out, so the list and the runtime total cover only
            // the other tasks.
            if (allTasks.Contains(Consumer.GetThisTask()))
                allTasks.Remove(Consumer.GetThisTask());

            // Ordinals count from 0 in GetTasks order after that removal, and rows show them plus
            // one. The third listed task has ordinal 2 and shows "3".
            int curTask = 0;
            foreach(ISASProjectItem item in allTasks)
            {
                ListViewItem t = CreateListItemFromTask(item, curTask);

                lbTasks.Items.Add(t);
                curTask++;
            }
            // The rows are copied into an array because statusMessageFromListItems takes an array.
            ListViewItem[] items = new ListViewItem[lbTasks.Items.Count];
            lbTasks.Items.CopyTo(items, 0);

            statusMsg.Text = statusMessageFromListItems(items);
        }

        // Create a ListViewItem for the ProjectItem.
        // Store the Task in the Tag.
        private static ListViewItem CreateListItemFromTask(ISASProjectItem t, int ord)
        {
            Task curTask = new Task(t, ord);

            if (curTask != null)
            {
                ListViewItem it = new ListViewItem(
                    new string[] {
                        (curTask.Ordinal + 1).ToString(),
                        curTask.Name,
                        curTask.Type,
                        curTask.ModifiedBy,
                        timeSpanToText(curTask.Runtime),
                        String.Format("{0} {1}",curTask.DateModified.ToShortDateString(),
                                          curTask.DateModified.ToShortTimeString()),
                        String.Format("{0} {1}",curTask.DateCreated.ToShortDateString(),
                                          curTask.DateCreated.ToShortTimeString()),
                        (curTask.HasError) ? "Yes" : "No"
                        });
                // ProjectItemListComparer and statusMessageFromListItems read this Task back from
                // Tag.
                it.Tag = curTask;
                return it;
            }
            return null;

        }

        // Handle closing
        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        // Convert TimeSpan to human-readable string
        private static string timeSpanToText(TimeSpan t)
        {
            string result;

            // Whole hours, so a run of 1 day 2 hours shows as "26h 0m 0s". Under one second shows
            // "< 1s".
            if (t.TotalHours >= 1)
            {
                result = String.Format("{0}h {1}m {2}s",(int)t.TotalHours,t.Minutes,t.Seconds);
            }
            else if (t.Minutes > 0)
            {
                // 5 minutes 7 seconds gives "5m 7s".
                result = String.Format("{0}m {1}s",t.Minutes,t.Seconds);
            }
            else if (t.Seconds > 0)
            {
                result = String.Format("{0}s",t.Seconds);
            }
            else
                result = "< 1s";

            return result;
        }

        private string statusMessageFromListItems(ListViewItem[] items)
        {
            // With no rows the loop never runs, so this text is returned unchanged.
            string statMsg = "No items selected";

            TimeSpan totalRuntime = TimeSpan.Zero;
            foreach (ListViewItem it in items)
            {
                Task curTask = it.Tag as Task;
                // A row without a Task in Tag still counts in items.Length but adds no runtime.
                if (curTask != null)
                {
                    totalRuntime = totalRuntime.Add(curTask.Runtime);
                }
                // The message is rebuilt on each pass, so its last value holds the full total.
                // Rows of 90s and 45s give "2 items displayed, total runtime: 2m 15s".
                statMsg = String.Format("{0} items displayed, total runtime: {1}",
                    items.Length,
                    timeSpanToText(totalRuntime));
            }
            return statMsg;
        }


        // Handle sorting here
        private void OnColumnHeaderClicked(object sender, ColumnClickEventArgs e)
        {
            // Clicking a new column starts it ascending, and clicking the same column again flips
            // the direction.
            if (sortColumn != e.Column)
            {
                sortColumn = e.Column;
                lbTasks.Sorting = SortOrder.Ascending;
            }
            else
            {
                if (lbTasks.Sorting == SortOrder.Ascending)
                    lbTasks.Sorting = SortOrder.Descending;
                else
                    lbTasks.Sorting = SortOrder.Ascending;
            }
            lbTasks.Sort();

            // The comparer gets the clicked column index and the direction just chosen. Clicking
            // Time twice sorts by runtime ascending and then descending.
            lbTasks.ListViewItemSorter = new ProjectItemListComparer(e.Column, lbTasks.Sorting);
        }

        // Refresh handler (reload the project, just in case new stuff has been added)
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            try
            {
                RefreshProjectContent();
            }
            catch
            {
                // If the project cannot be reloaded, the form shows this message and closes with
                // Cancel through the cancel handler, which ignores its arguments.
                MessageBox.Show("Cannot refresh the content for this project.  Close this task and try again.");
                btnCancel_Click(null, null);
            }
        }

        // Create the report
        private void btnCreateReport_Click(object sender, EventArgs e)
        {
            // The form closes with OK, unlike the Cancel result from the cancel handler.
            DialogResult = DialogResult.OK;
            Close();
        }

        // Display the help dialog
        private void btnHelp_Click(object sender, EventArgs e)
        {
            // The dialog is disposed when the using block ends.
            using (AboutDlg dlg = new AboutDlg("Project Reviewer"))
                dlg.ShowDialog(this);
        }

        // Handle server selected changed
        private void cmbServer_SelectedIndexChanged(object sender, EventArgs e)
        {
            SasServer s = cmbServer.SelectedItem as SasServer;
            // SelectedItem is null when nothing is selected, and then the assigned server is left
            // as it was.
            if (s != null)
                Consumer.AssignedServer = s.Name;
        }
    }
}
