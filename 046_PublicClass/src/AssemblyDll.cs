using System;
using System.IO;
using System.Reflection;

namespace PublicClass
{
    /// <summary>
    /// 动态加载程序集 (loads a library from the program folder, creates a class of it and calls
    /// one of its methods).
    /// </summary>
    public class AssemblyDll
    {
        private object instance;

        public AssemblyDll()
        {
        }

        /// <summary>
        /// 调用 dllFile 中 ns.cls 的方法 method; returns its result, or null when the library,
        /// class or method cannot be found or the call fails (the error is logged).
        /// </summary>
        public object LoadDll(string dllFile, string ns, string cls, string method, object[] args)
        {
            try
            {
                string path = Path.Combine(Globals.StartupDirectory, dllFile);
                if (!File.Exists(path))
                    return null;
                Assembly asm = Assembly.LoadFrom(path);
                Type type = asm.GetType(ns + "." + cls, false);
                if (type == null)
                    return null;
                BindingFlags flags = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;
                MethodInfo mi = type.GetMethod(method, flags);
                if (mi == null)
                    return null;
                if (!mi.IsStatic)
                    instance = Activator.CreateInstance(type, true);
                return mi.Invoke(mi.IsStatic ? null : instance, args);
            }
            catch (Exception ex)
            {
                Logger.LogError("AssemblyDll", dllFile + ": " + ex.ToString());
                return null;
            }
        }

        /// <summary>释放加载的对象 (drops the created object; an assembly stays loaded in its domain)</summary>
        public void UnLoadDll()
        {
            IDisposable d = instance as IDisposable;
            if (d != null)
                d.Dispose();
            instance = null;
        }
    }
}
