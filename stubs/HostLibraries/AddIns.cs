// Stand-in for the host's add-in interfaces (SAS.Shared.AddIns), which cannot be had here.
using System;
using System.Collections.Generic;

namespace SAS.Shared.AddIns
{
  public interface ISASTaskConsumer3
  {
    ISASProject GetProject();
    ISASProjectItem GetThisTask();
    string AssignedServer { get; set; }
  }

  public interface ISASProject
  {
    string Name { get; }
    List<ISASProjectProcessFlow> ProcessFlows { get; }
  }

  public interface ISASProjectProcessFlow
  {
    string Name { get; }
    List<ISASProjectItem> GetTasks();
  }

  public interface ISASProjectItem
  {
    string Name { get; }
  }

  public enum ShowResult { OK, Cancel }

  public enum InputResourceType { None }

  [AttributeUsage(AttributeTargets.Class)]
  public class IconLocationAttribute : Attribute
  {
    public IconLocationAttribute(string location) { Location = location; }
    public string Location { get; private set; }
  }

  [AttributeUsage(AttributeTargets.Class)]
  public class InputRequiredAttribute : Attribute
  {
    public InputRequiredAttribute(InputResourceType type) { Type = type; }
    public InputResourceType Type { get; private set; }
  }

  [AttributeUsage(AttributeTargets.Class)]
  public class ClassIdAttribute : Attribute
  {
    public ClassIdAttribute(string id) { Id = id; }
    public string Id { get; private set; }
  }
}
