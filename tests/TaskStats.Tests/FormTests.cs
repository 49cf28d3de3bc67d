/*
 * xUnit tests that drive TaskStatsTaskForm and TaskStatsTask through a TaskConsumer over an
 * in-memory Project, then read the results from the form's named controls. xUnit makes a new
 * instance for each test, so every test starts with the constructor's two-flow project. A test may
 * replace project before the form is made, or afterwards to act as a change in the project,
 * because the consumer's lambda reads the field on each GetProject call. Controls are looked up by
 * name, so renaming one in the form breaks these tests.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using SAS.EG.ProjectElements;
using SAS.Shared.AddIns;
using SAS.Tasks.Toolkit.DataObjects;
using Xunit;
using static SAS.Tasks.TaskStats.Tests.SampleProject;

namespace SAS.Tasks.TaskStats.Tests
{
  public class FormTests
  {
    /// <summary>
    /// This same object is placed in a flow and also returned by GetThisTask. The tests expect it
    /// never to appear as a row.
    /// </summary>
    readonly ProjectItem reviewer = new ProjectItem("Task metrics");
    readonly TaskConsumer consumer;
    Project project;

    public FormTests()
    {
      project = Of("Demo",
        Flow("Flow A", Task("Import", TaskType.ImportData, 75), reviewer, Task("Query", TaskType.QueryBuilder, 30)),
        Flow("Flow B", Task("Mail", TaskType.SendMail, 5)));
      // The lambda captures the field, not its current value, so any later assignment to project
      // is what GetProject returns.
      consumer = new TaskConsumer(reviewer, () => project);
    }

    /// <summary>
    /// Single throws unless exactly one control with that name exists anywhere below the form,
    /// because Find is told to search all children.
    /// </summary>
    static T Find<T>(Form form, string name) where T : Control
    {
      return (T)form.Controls.Find(name, true).Single();
    }

    /// <summary>
    /// Gives one string array per row. ListViewItem.SubItems starts with the item's own text, so
    /// index 0 is the row number and index 1 the task name.
    /// </summary>
    static string[][] Rows(Form form)
    {
      return Find<ListView>(form, "lbTasks").Items.Cast<ListViewItem>()
        .Select(it => it.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text).ToArray()).ToArray();
    }

    static string Status(Form form)
    {
      return Find<StatusStrip>(form, "statStrip").Items["statusMsg"].Text;
    }

    [Fact]
    public void LoadListsFirstFlowWithoutReviewerAndOtherFlowOnChoice()
    {
      using (TaskStatsTaskForm form = new TaskStatsTaskForm(consumer))
      {
        form.Show();
        Assert.Equal("Task metrics for Demo", form.Text);
        Assert.Equal(new[] { "1", "Import", "Import data", "ann", "1m 15s" }, Rows(form)[0].Take(5));
        // Numbering skips the reviewer: Query, which sits after it in Flow A, is row 2. The total
        // is 75 + 30 = 105 seconds, shown as "1m 45s".
        Assert.Equal(new[] { "1", "2" }, Rows(form).Select(r => r[0]));
        Assert.Equal("Query", Rows(form)[1][1]);
        Assert.Equal("2 items displayed, total runtime: 1m 45s", Status(form));

        // Setting SelectedIndex raises the combo's change event. The assertions expect that event
        // to relabel the list and refill it with the chosen flow only.
        Find<ComboBox>(form, "cmbProcessFlows").SelectedIndex = 1;
        Assert.Equal("Tasks in \"Flow B\"", Find<Label>(form, "lblTasks").Text);
        Assert.Equal(new[] { "Mail" }, Rows(form).Select(r => r[1]));
      }
    }

    [Fact]
    public void AssignedServerIsPreselectedAndChoiceIsAssigned()
    {
      // The server list is static, so this setting stays in place for any later test in the same
      // process.
      SasServer.SetSasServers(new[] { "SASApp", "Local" });
      consumer.AssignedServer = "Local";
      using (TaskStatsTaskForm form = new TaskStatsTaskForm(consumer))
      {
        form.Show();
        ComboBox servers = Find<ComboBox>(form, "cmbServer");
        Assert.Equal("Local", ((SasServer)servers.SelectedItem).Name);

        // Choosing another server is expected to update the consumer at once, without waiting for
        // OK.
        servers.SelectedIndex = 0;
        Assert.Equal("SASApp", consumer.AssignedServer);
      }
    }

    [Fact]
    public void RefreshShowsWhatChangedInTheProject()
    {
      using (TaskStatsTaskForm form = new TaskStatsTaskForm(consumer))
      {
        form.Show();
        // Replacing the field after Show has no effect until Refresh asks for the project again.
        // The new caption and rows come from that second GetProject call.
        project = Of("Demo 2", Flow("Flow C", Task("Append", TaskType.Append, 1), reviewer));
        Find<Button>(form, "btnRefresh").PerformClick();
        Assert.Equal("Task metrics for Demo 2", form.Text);
        Assert.Equal(new[] { "Append" }, Rows(form).Select(r => r[1]));
      }
    }

    [Theory]
    [InlineData("btnCreateReport", ShowResult.OK)]
    [InlineData("btnCancel", ShowResult.Cancel)]
    public void ButtonsCloseTheDialogWithTheirResult(string button, ShowResult expected)
    {
      // The click is made from Application.Idle, which runs once the message loop started by Show
      // is waiting. The handler unsubscribes first so that only one click happens, and Last picks
      // the newest open task form.
      EventHandler click = null;
      click = (s, e) =>
      {
        Application.Idle -= click;
        Find<Button>(Application.OpenForms.OfType<TaskStatsTaskForm>().Last(), button).PerformClick();
      };
      Application.Idle += click;
      Assert.Equal(expected, new TaskStatsTask { Consumer = consumer }.Show(null));
    }

    [Fact]
    public void RunTimeColumnWithEqualValuesSortsBothWays()
    {
      // Seventeen tasks: every third one (i = 0, 3, …, 15, six in all) runs 5 seconds and the
      // other eleven run 0, so the column holds many equal keys.
      project = Of("Demo", Flow("Many", Enumerable.Range(0, 17)
        .Select(i => Task("T" + i, TaskType.Code, i % 3 == 0 ? 5 : 0)).ToArray()));
      using (TaskStatsTaskForm form = new TaskStatsTaskForm(consumer))
      {
        form.Show();
        ListView list = Find<ListView>(form, "lbTasks");
        // OnColumnClick is protected, so reflection is used to raise ColumnClick as a header click
        // would. Column 4 is the run time.
        MethodInfo columnClick = typeof(ListView).GetMethod("OnColumnClick", BindingFlags.NonPublic | BindingFlags.Instance);
        Func<double[]> runTimes = () => list.Items.Cast<ListViewItem>().Select(it => ((Task)it.Tag).Runtime.TotalSeconds).ToArray();

        columnClick.Invoke(list, new object[] { new ColumnClickEventArgs(4) });
        Assert.Equal(runTimes().OrderBy(t => t), runTimes());
        columnClick.Invoke(list, new object[] { new ColumnClickEventArgs(4) });
        Assert.Equal(runTimes().OrderByDescending(t => t), runTimes());
      }
    }

    [Fact]
    public void RunTimesOfADayOrMoreShowWholeHours()
    {
      // 90000 seconds is 25 hours, shown as hours rather than days. Adding Check's 3600 seconds
      // gives 26h 0m 0s.
      project = Of("Demo", Flow("Long", Task("Nightly", TaskType.Code, 90000), Task("Check", TaskType.Code, 3600)));
      using (TaskStatsTaskForm form = new TaskStatsTaskForm(consumer))
      {
        form.Show();
        Assert.Equal("25h 0m 0s", Rows(form)[0][4]);
        Assert.Equal("2 items displayed, total runtime: 26h 0m 0s", Status(form));
      }
    }
  }
}
