using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

using CoDIA.Infrastructure.Logging;

namespace ZenbeFen.GenericUI.Core
{
    /// <summary>
    /// Names a class by its full name and its assembly (a file name, a path or an assembly name),
    /// so that it can be created at run time without a compile time reference.
    /// </summary>
    public class DynamicReference
    {
        public static readonly DynamicReference Empty = new DynamicReference(string.Empty, string.Empty);

        private readonly string _ClassName;
        private readonly string _Assembly;
        private string[] _SearchPaths;

        public DynamicReference(string className, string assembly)
        {
            _ClassName = className;
            _Assembly = assembly;
            _SearchPaths = new string[0];
        }

        /// <summary>
        /// The folders searched in turn for the assembly file.
        /// </summary>
        public string[] SearchPaths
        {
            get { return _SearchPaths; }
            set { _SearchPaths = value ?? new string[0]; }
        }

        public void AddSearchPath(string path)
        {
            List<string> searchPaths = new List<string>(_SearchPaths);
            searchPaths.Add(path);
            _SearchPaths = searchPaths.ToArray();
        }

        /// <summary>
        /// Creates an instance of the class through its default constructor; null when the class
        /// cannot be found or created.
        /// </summary>
        public object CreateInstance()
        {
            if (string.IsNullOrEmpty(_ClassName))
            {
                return null;
            }

            try
            {
                Assembly assembly = LoadAssembly();
                Type type = assembly.GetType(_ClassName, true);
                return Activator.CreateInstance(type);
            }
            catch (Exception ex)
            {
                Log.Error(this, string.Format("Failed to create '{0}' from '{1}'.", _ClassName, _Assembly), ex);
                return null;
            }
        }

        private Assembly LoadAssembly()
        {
            if (Path.IsPathRooted(_Assembly) && File.Exists(_Assembly))
            {
                return Assembly.LoadFrom(_Assembly);
            }

            foreach (string searchPath in _SearchPaths)
            {
                if (!string.IsNullOrEmpty(searchPath))
                {
                    string path = Path.Combine(searchPath, _Assembly);
                    if (File.Exists(path))
                    {
                        return Assembly.LoadFrom(path);
                    }
                }
            }

            string assemblyName = _Assembly;
            string extension = Path.GetExtension(assemblyName);
            if (string.Equals(extension, ".dll", StringComparison.OrdinalIgnoreCase) || string.Equals(extension, ".exe", StringComparison.OrdinalIgnoreCase))
            {
                assemblyName = Path.GetFileNameWithoutExtension(assemblyName);
            }

            foreach (Assembly loaded in AppDomain.CurrentDomain.GetAssemblies())
            {
                if (string.Equals(loaded.GetName().Name, assemblyName, StringComparison.OrdinalIgnoreCase))
                {
                    return loaded;
                }
            }

            return Assembly.Load(assemblyName);
        }
    }
}
