/*
 * Checks the SAS code from TaskStatsTask.GetSasCode: the data rows between "datalines4;" and
 * "run;", and the title statement, for a project with two flows.
 */
using System.Linq;
using SAS.EG.ProjectElements;
using Xunit;
using static SAS.Tasks.TaskStats.Tests.SampleProject;

namespace SAS.Tasks.TaskStats.Tests
{
  public class ReportTests
  {
    [Fact]
    public void GetSasCodeListsEveryFlowsTasksButTheReviewer()
    {
      ProjectItem reviewer = new ProjectItem("Task metrics");
      Project project = Of("Demo",
        Flow("Flow A", Task("Load \"raw\" data", TaskType.Code, 75.5), reviewer, new ProjectItem("Notes")),
        Flow("Flow B", Task("Sort", TaskType.SortAndFilter, 0, error: true)));
      TaskStatsTask task = new TaskStatsTask { Consumer = new TaskConsumer(reviewer, () => project) };

      // Removing a trailing \r lets the comparison work with either line ending.
      string[] lines = task.GetSasCode().Split('\n').Select(l => l.TrimEnd('\r')).ToArray();

      // Expected rows double embedded quotes and skip the reviewer. The Notes item, which is not a
      // submittable element, gives an empty row with default dates.
      Assert.Equal(new[] {
        "\"Flow A\",1,\"Load \"\"raw\"\" data\",\"SAS program\",\"ann\",75.5,05Mar2014:09:07:00,06Mar2014:10:00:00,N",
        "\"Flow A\",2,\"\",\"\",\"\",0,01Jan0001:00:00:00,01Jan0001:00:00:00,N",
        "\"Flow B\",1,\"Sort\",\"Filter and sort\",\"ann\",0,05Mar2014:09:07:00,06Mar2014:10:00:00,Y",
        ";;;;" }, lines.SkipWhile(l => l != "datalines4;").Skip(1).TakeWhile(l => l != "run;"));
      Assert.Contains("title \"Task metrics for Demo\";", lines);
    }
  }
}
