/*
 * Builds in-memory projects for the tests. Task fixes the user and both dates, so only the name,
 * type, run time and error flag vary. Flow and Of keep items and flows in the order given, and the
 * tests' row numbers depend on that order.
 */
using System;
using SAS.EG.ProjectElements;

namespace SAS.Tasks.TaskStats.Tests
{
  /// <summary>Builds the projects that the tests hand to the task through the host's consumer.</summary>
  static class SampleProject
  {
    public static SubmitableElement Task(string name, TaskType type, double seconds, bool error = false)
    {
      return new SubmitableElement(name)
      {
        TypeOfTask = type,
        ModifiedByEGUserID = "ann",
        CreatedOnDateTime = new DateTime(2014, 3, 5, 9, 7, 0),
        LastModifiedOnDateTime = new DateTime(2014, 3, 6, 10, 0, 0),
        ExecutionTimeSpan = TimeSpan.FromSeconds(seconds),
        HasSubmitError = error
      };
    }

    public static ProcessFlow Flow(string name, params ProjectItem[] items)
    {
      ProcessFlow flow = new ProcessFlow(name);
      flow.Items.AddRange(items);
      return flow;
    }

    public static Project Of(string name, params ProcessFlow[] flows)
    {
      Project project = new Project(name);
      project.ProcessFlows.AddRange(flows);
      return project;
    }
  }
}
