// Stand-in for the host's project elements (SAS.EG.ProjectElements) and for the host's own project
// objects, which cannot be had here; a project is made in memory with these classes.
using System;
using System.Collections.Generic;
using SAS.Shared.AddIns;

namespace SAS.EG.ProjectElements
{
  public enum TaskType
  {
    Append, Code, Cubes, SasTask, SendMail, ExportContent, ImportData, PublishContent, QueryBuilder, SortAndFilter
  }

  /// <summary>A project item that is not a submittable element.</summary>
  public class ProjectItem : ISASProjectItem
  {
    public ProjectItem(string name) { Name = name; }
    public string Name { get; private set; }
  }

  public class SubmitableElement : ProjectItem
  {
    public SubmitableElement(string name) : base(name) { }
    public TaskType TypeOfTask { get; set; }
    public string ModifiedByEGUserID { get; set; }
    public DateTime LastModifiedOnDateTime { get; set; }
    public DateTime CreatedOnDateTime { get; set; }
    public TimeSpan ExecutionTimeSpan { get; set; }
    public bool HasSubmitError { get; set; }
  }

  public class ProcessFlow : ISASProjectProcessFlow
  {
    public ProcessFlow(string name) { Name = name; Items = new List<ISASProjectItem>(); }
    public string Name { get; private set; }
    public List<ISASProjectItem> Items { get; private set; }

    /// <summary>A new list each call, so a caller may remove from it.</summary>
    public List<ISASProjectItem> GetTasks() { return new List<ISASProjectItem>(Items); }
  }

  public class Project : ISASProject
  {
    public Project(string name) { Name = name; ProcessFlows = new List<ISASProjectProcessFlow>(); }
    public string Name { get; private set; }
    public List<ISASProjectProcessFlow> ProcessFlows { get; private set; }
  }

  /// <summary>The host's side of a task: the project comes from the host each time it is asked for.</summary>
  public class TaskConsumer : ISASTaskConsumer3
  {
    private readonly ISASProjectItem thisTask;
    private readonly Func<ISASProject> loadProject;

    public TaskConsumer(ISASProjectItem thisTask, Func<ISASProject> loadProject)
    {
      this.thisTask = thisTask;
      this.loadProject = loadProject;
    }

    public string AssignedServer { get; set; }
    public ISASProject GetProject() { return loadProject(); }

    /// <summary>The reviewer item that the host placed in a flow, the same object every time.</summary>
    public ISASProjectItem GetThisTask() { return thisTask; }
  }
}
