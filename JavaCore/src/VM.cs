using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;

namespace JavaCore
{
    /// <summary>
    /// The virtual machine of one app: its jars, loaded classes, natives and the host's hooks.
    /// </summary>
    public class VM
    {
        public enum TCLDCVersion { k10, k11 }
        public enum TDojaVersion { k10, k20, k21, k22, k30, k35, k40, k41, k50, k51 }

        public class Config
        {
            public readonly int mediaImageStoreSize;
            public readonly int dataStackSize;
            public readonly int frameStackSize;

            public Config(int mediaImageStoreSize, int dataStackSize, int frameStackSize)
            {
                this.mediaImageStoreSize = mediaImageStoreSize;
                this.dataStackSize = dataStackSize;
                this.frameStackSize = frameStackSize;
            }
        }

        public delegate byte[] ProxyHttpPostCallback(Environment env, string url, Hashtable query);

        public Config config;
        public Platform.TDevice Device;
        public TCLDCVersion CLDCVersion;
        public TDojaVersion DojaVersion;
        public Jam RunAppJam;
        public List<Jar> Jars = new List<Jar>();
        public iGraphics.Graphics Graphics;
        public JavaObject[] MediaImageStore;
        public ProxyHttpPostCallback ProxyHttpPost;
        public Action<string, string, int> DialogHandler;
        public Dictionary<string, Method> NativeMethods;

        Dictionary<string, JavaClass> classes = new Dictionary<string, JavaClass>();
        Dictionary<string, JavaObject> strings = new Dictionary<string, JavaObject>();
        Queue<JavaClass> unresolved = new Queue<JavaClass>();
        int loading;

        /// <summary>
        /// A VM for the app of the jam: JavaCore.jar beside this assembly, then the app's jar, and
        /// the natives of the app's versions.
        /// </summary>
        public VM(Config config, Platform.TDevice device, Jam jam)
        {
            this.config = config;
            this.Device = device;
            this.RunAppJam = jam;
            this.CLDCVersion = jam.CLDCVersion;
            this.DojaVersion = jam.DojaVersion;
            this.MediaImageStore = new JavaObject[config.mediaImageStoreSize];
            Jars.Add(new Jar(Path.Combine(AppContext.BaseDirectory, "JavaCore.jar")));
            Jars.Add(new Jar(jam.JarPath));
            NativeMethods = DefineNativeMethods(CLDCVersion, DojaVersion);
        }

        /// <summary>
        /// Every native of the VM for the given versions, keyed by class and method name.
        /// </summary>
        public static Dictionary<string, Method> DefineNativeMethods(TCLDCVersion j2me, TDojaVersion doja)
        {
            Dictionary<string, Method> natives = new Dictionary<string, Method>();
            java.util.Vector.DefineNativeMethod(j2me, doja, natives);
            java.util.Calendar.DefineNativeMethod(j2me, doja, natives);
            com.sun.cldc.i18n.Helper.DefineNativeMethod(j2me, doja, natives);
            com.nttdocomo.util.Phone.DefineNativeMethod(j2me, doja, natives);
            com.nttdocomo.util.MessageDigest.DefineNativeMethod(j2me, doja, natives);
            com.nttdocomo.ui.Dialog.DefineNativeMethod(j2me, doja, natives);
            com.nttdocomo.ui.MediaDataImpl.DefineNativeMethod(j2me, doja, natives);
            com.nttdocomo.opt.ui.j3d.Math.DefineNativeMethod(j2me, doja, natives);
            com.nttdocomo.opt.ui.j3d.Vector3D.DefineNativeMethod(j2me, doja, natives);
            com.nttdocomo.opt.ui.Graphics2.DefineNativeMethod(j2me, doja, natives);
            com.nttdocomo.system.ImageStore.DefineNativeMethod(j2me, doja, natives);
            com.nttdocomo.io.HttpConnection.DefineNativeMethod(j2me, doja, natives);
            return natives;
        }

        public JavaClass StringClass
        {
            get { return getClass("java/lang/String"); }
        }

        /// <summary>
        /// The class of that internal name, loaded on first use from the first jar that holds it;
        /// null where no jar does.
        /// </summary>
        public JavaClass getClass(string internalName)
        {
            JavaClass jc;
            if (classes.TryGetValue(internalName, out jc))
            {
                return jc;
            }
            foreach (Jar jar in Jars)
            {
                byte[] data = jar.Defreeze(internalName + ".class");
                if (data != null)
                {
                    loading++;
                    jc = new JavaClass(this, internalName, data);
                    loading--;
                    unresolved.Enqueue(jc);
                    while (loading == 0 && unresolved.Count > 0)
                    {
                        unresolved.Dequeue().ResolveClassConstants(this);
                    }
                    return jc;
                }
            }
            return null;
        }

        internal void RegisterClass(JavaClass jc)
        {
            classes[jc.name] = jc;
        }

        /// <summary>
        /// The one java/lang/String of a literal's text.
        /// </summary>
        public JavaObject Intern(string s)
        {
            JavaObject o;
            if (!strings.TryGetValue(s, out o))
            {
                o = new JavaObject(StringClass, s);
                strings.Add(s, o);
            }
            return o;
        }

        /// <summary>
        /// Hands a dialog to the host.
        /// </summary>
        public void RequestDialog(string title, string message, int type)
        {
            if (DialogHandler != null)
            {
                DialogHandler(title, message, type);
            }
        }

        /// <summary>
        /// The hash of a string as Java's String.hashCode computes it.
        /// </summary>
        public static int HashCode(string s)
        {
            int h = 0;
            foreach (char c in s)
            {
                h = unchecked(31 * h + c);
            }
            return h;
        }
    }
}
