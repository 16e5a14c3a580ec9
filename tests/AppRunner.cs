using System;
using System.IO;
using iAppli;
using JavaCore;

namespace Tests
{
    /// <summary>
    /// Lays out built test apps under Application/&lt;n&gt;/ in a new folder and runs the program
    /// there, its choice on standard input.
    /// </summary>
    static class AppRunner
    {
        public static string Built(string app, string file)
        {
            return Path.Combine(AppContext.BaseDirectory, "apps", app, file);
        }

        /// <summary>
        /// A new folder holding Application/n/ with app's jar and a jam of these keys.
        /// </summary>
        public static string Folder(int n, string app, string appClass, string profile, string extraKeys = "")
        {
            string root = NewRoot();
            Place(root, n, app, appClass, profile, extraKeys);
            return root;
        }

        public static string NewRoot()
        {
            return Path.Combine(Path.GetTempPath(), "iappli-" + Guid.NewGuid().ToString("N"));
        }

        public static string Place(string root, int n, string app, string appClass, string profile, string extraKeys = "")
        {
            string dir = Path.Combine(root, "Application", n.ToString());
            Directory.CreateDirectory(dir);
            File.Copy(Built(app, app + ".jar"), Path.Combine(dir, app + ".jar"));
            File.WriteAllText(Path.Combine(dir, app + ".jam"),
                "AppName = " + appClass + "\nPackageURL = http://example/" + app + ".jar\nAppClass = " + appClass +
                "\nProfileVer = " + profile + "\n" + extraKeys);
            return Path.Combine(dir, app + ".jam");
        }

        /// <summary>
        /// Runs AppMain.Main in root with input; gives standard output and error.
        /// </summary>
        public static (string output, string error) RunMain(string root, string input)
        {
            string cwd = Directory.GetCurrentDirectory();
            TextReader inWas = Console.In;
            TextWriter outWas = Console.Out, errWas = Console.Error;
            StringWriter output = new StringWriter(), error = new StringWriter();
            try
            {
                Directory.SetCurrentDirectory(root);
                Console.SetIn(new StringReader(input));
                Console.SetOut(output);
                Console.SetError(error);
                AppMain.Main(new string[0]);
            }
            finally
            {
                Directory.SetCurrentDirectory(cwd);
                Console.SetIn(inWas);
                Console.SetOut(outWas);
                Console.SetError(errWas);
            }
            return (output.ToString(), error.ToString());
        }

        /// <summary>
        /// The dialog text: the title line, then the message line.
        /// </summary>
        public static string Dialog(string title, string message)
        {
            return title + "\n" + message + "\n";
        }

        /// <summary>
        /// Runs one app through AppBase's own step with AppMain's settings; standard error is kept.
        /// </summary>
        public static (VM vm, string error) RunApp(string jamPath, AppInfo info)
        {
            TextWriter errWas = Console.Error;
            StringWriter error = new StringWriter();
            try
            {
                Console.SetError(error);
                using (AppBase appBase = new AppBase())
                {
                    return (appBase.RunApp(new Jam(jamPath), info), error.ToString());
                }
            }
            finally
            {
                Console.SetError(errWas);
            }
        }

        public static AppInfo Info()
        {
            AppInfo info = new AppInfo();
            info.Device = Platform.TDevice.DoCoMo_900i;
            info.VmConfig = new VM.Config(256, 2048, 64);
            info.GraphicsConfig = new iGraphics.Config(16384, 2048, 2048, 2048, 3, 2048, 2048, 0.1f, 0, false, 0, 0, 0, 0.4f);
            return info;
        }
    }
}
