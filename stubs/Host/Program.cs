// Stand-in for the host program, which cannot be had here. It reads a project file (format in the
// README), hands the task a consumer whose GetProject() reads that file anew, and runs the task as
// the host does: Initialize, Show and, on OK, GetSasCode.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Reflection;
using SAS.EG.ProjectElements;
using SAS.Shared.AddIns;
using SAS.Tasks.TaskStats;
using SAS.Tasks.Toolkit.DataObjects;

static class Program
{
  [STAThread]
  static int Main(string[] args)
  {
    string path = args[0];
    ProjectItem reviewer = new ProjectItem("Task metrics");
    List<string> servers = new List<string>();
    string assigned = null;
    Load(path, reviewer, servers, ref assigned);
    SasServer.SetSasServers(servers);

    // A refresh reads the flows anew; the servers and the assigned server stay as they were at start.
    TaskConsumer consumer = new TaskConsumer(reviewer, () =>
    {
      string ignored = null;
      return Load(path, reviewer, new List<string>(), ref ignored);
    });
    consumer.AssignedServer = assigned;
    TaskStatsTask task = new TaskStatsTask { Consumer = consumer };

    string iconName = typeof(TaskStatsTask).GetCustomAttribute<IconLocationAttribute>().Location;
    using (Stream stream = typeof(TaskStatsTask).Assembly.GetManifestResourceStream(iconName))
    using (Icon icon = new Icon(stream)) { }

    if (task.Initialize() && task.Show(null) == ShowResult.OK)
    {
      Console.WriteLine("/* SAS server: {0} */", consumer.AssignedServer);
      Console.Write(task.GetSasCode());
    }
    return 0;
  }

  /// <summary>Reads the project file: one "keyword: value" line a thing, in the order of the flows.</summary>
  static ISASProject Load(string path, ProjectItem reviewer, List<string> servers, ref string assigned)
  {
    Project project = null;
    ProcessFlow flow = null;
    int number = 0;
    foreach (string raw in File.ReadAllLines(path))
    {
      number++;
      string line = raw.Trim();
      if (line.Length == 0 || line.StartsWith("#"))
        continue;
      int colon = line.IndexOf(':');
      string keyword = colon < 0 ? line : line.Substring(0, colon).Trim();
      string value = colon < 0 ? string.Empty : line.Substring(colon + 1).Trim();
      if (keyword == "project")
        project = new Project(value);
      else if (keyword == "server")
        servers.Add(value);
      else if (keyword == "assigned")
        assigned = value;
      else if (keyword == "flow")
        project.ProcessFlows.Add(flow = new ProcessFlow(value));
      else if (keyword == "item")
        flow.Items.Add(new ProjectItem(value));
      else if (keyword == "reviewer")
        flow.Items.Add(reviewer);
      else if (keyword == "task")
        flow.Items.Add(ParseTask(value.Split('|')));
      else
        throw new FormatException(String.Format("{0}({1}): unknown line \"{2}\"", path, number, line));
    }
    return project;
  }

  // name | task type | modified by | run time in seconds | created | modified | error (yes or no)
  static SubmitableElement ParseTask(string[] f)
  {
    return new SubmitableElement(f[0].Trim())
    {
      TypeOfTask = (TaskType)Enum.Parse(typeof(TaskType), f[1].Trim(), true),
      ModifiedByEGUserID = f[2].Trim(),
      ExecutionTimeSpan = TimeSpan.FromSeconds(double.Parse(f[3], CultureInfo.InvariantCulture)),
      CreatedOnDateTime = DateTime.ParseExact(f[4].Trim(), "yyyy-MM-dd HH:mm", CultureInfo.InvariantCulture),
      LastModifiedOnDateTime = DateTime.ParseExact(f[5].Trim(), "yyyy-MM-dd HH:mm", CultureInfo.InvariantCulture),
      HasSubmitError = f[6].Trim() == "yes"
    };
  }
}
