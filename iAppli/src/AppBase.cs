using System;
using System.Collections.Generic;
using System.IO;
using JavaCore;

namespace iAppli {
/// <summary>
/// The launcher. It lists the apps found under Application/, runs the one whose number is read
/// from standard input, and prints the dialogs that app shows.
/// </summary>
public class AppBase : IDisposable {
  public void Run (string jaAppName, string enAppName, AppInfo[] infos, int n) {
    while (true) {
      Console.WriteLine (jaAppName);
      Console.WriteLine (enAppName);
      Dictionary<int, Jam> jams = new Dictionary<int, Jam> ();
      for (int i = 0; i < infos.Length; ++i) {
        string dir = Path.Combine ("Application", i.ToString ());
        string[] found = Directory.Exists (dir) ? Directory.GetFiles (dir, "*.jam") : new string[0];
        if (found.Length > 0) {
          jams [i] = new Jam (found [0]);
          Console.WriteLine (i + ": " + jams [i].AppName);
        }
      }
      string line = Console.ReadLine ();
      if (line == null) {
        return;
      }
      int choice;
      if (!int.TryParse (line.Trim (), out choice) || !jams.ContainsKey (choice)) {
        Console.WriteLine ("There is no app numbered " + line.Trim () + ".");
        continue;
      }
      try {
        RunApp (jams [choice], infos [choice]);
      } catch (Exception e) {
        Console.Error.WriteLine (jams [choice].AppName + " ended: " + e.Message);
      }
    }
  }

  /// <summary>
  /// Runs one app: a VM set up from its AppInfo, then its AppClass's &lt;init&gt;()V and start()V.
  /// </summary>
  public VM RunApp (Jam jam, AppInfo info) {
    VM vm = new VM (info.VmConfig, info.Device, jam);
    if (info.MethodCb != null) {
      info.MethodCb (vm.NativeMethods);
    }
    if (info.HttpCb != null) {
      vm.ProxyHttpPost = info.HttpCb (new Dictionary<string, string> ());
    }
    vm.Graphics = new iGraphics.Graphics (info.GraphicsConfig);
    vm.DialogHandler = (title, message, type) => {
      Console.WriteLine (title);
      Console.WriteLine (message);
    };
    JavaCore.Environment env = new JavaCore.Environment (vm, 0);
    JavaClass jc = vm.getClass (jam.AppClass.Replace ('.', '/'));
    env.InitializeClass (jc);
    JavaObject app = new JavaObject (jc);
    env.DataStack.Push (app);
    env.ExecuteFromNative (jc.FindMethod ("<init>()V"));
    env.DataStack.Push (app);
    env.ExecuteFromNative (jc.FindMethod ("start()V"));
    return vm;
  }

  public void Dispose () {
  }
}
}
