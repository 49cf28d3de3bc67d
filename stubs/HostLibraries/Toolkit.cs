// Stand-in for the host's task toolkit (SAS.Tasks.Toolkit and its namespaces), which cannot be had here.
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using SAS.Shared.AddIns;

namespace SAS.Tasks.Toolkit
{
  /// <summary>Base of a custom task: the host sets Consumer, then calls Initialize, Show and GetSasCode.</summary>
  public class SasTask : Component
  {
    public string ProductsRequired { get; set; }
    public bool RequiresData { get; set; }
    public ISASTaskConsumer3 Consumer { get; set; }

    public virtual bool Initialize() { return true; }
    public virtual ShowResult Show(IWin32Window Owner) { return ShowResult.Cancel; }
    public virtual int OutputDataCount { get { return 0; } }
    public virtual string GetSasCode() { return string.Empty; }
  }
}

namespace SAS.Tasks.Toolkit.Controls
{
  public class TaskForm : Form
  {
    public ISASTaskConsumer3 Consumer { get; set; }
  }
}

namespace SAS.Tasks.Toolkit.DataObjects
{
  /// <summary>A SAS server that the host knows; the host fills the list with SetSasServers.</summary>
  public class SasServer
  {
    private static readonly List<SasServer> servers = new List<SasServer>();

    public SasServer(string name) { Name = name; }
    public string Name { get; private set; }

    public static void SetSasServers(IEnumerable<string> names)
    {
      servers.Clear();
      foreach (string name in names)
        servers.Add(new SasServer(name));
    }

    public static IEnumerable<SasServer> GetSasServers() { return servers.ToArray(); }
  }
}

namespace SAS.Tasks.Toolkit.Helpers
{
  public static class UtilityFunctions
  {
    /// <summary>Reads the named embedded resource of the calling assembly as text.</summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static string ReadFileFromAssembly(string name)
    {
      using (Stream stream = Assembly.GetCallingAssembly().GetManifestResourceStream(name))
      using (StreamReader reader = new StreamReader(stream))
        return reader.ReadToEnd();
    }
  }
}
