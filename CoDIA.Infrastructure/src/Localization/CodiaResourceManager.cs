/*
 * Keeps, under one lock, a table from device type id to that type's registered instance ids and
 * resource files. A device type entry is created with its first instance and dropped with its
 * last, taking its resource files with it. Resource files can only be added while the type has an
 * entry, and GetResourceManager hands out the type's shared lookup object only to a registered
 * instance. That object resolves strings and images in the culture held by CurrentFrameCulture at
 * the moment of the lookup.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Reflection;
using System.Resources;

namespace CoDIA.Infrastructure.Localization
{
    /// <summary>
    /// The process wide registry of resource files per device type. Each instance of a device type
    /// registers once; the resource files registered last are searched first.
    /// </summary>
    public static class CodiaResourceManager
    {
        private const string ResourcesExtension = ".resources";

        private static readonly object s_SyncObject = new object();
        private static readonly Dictionary<string, DeviceTypeResources> s_DeviceTypes = new Dictionary<string, DeviceTypeResources>();
        private static CultureInfo s_CurrentFrameCulture = CultureInfo.CurrentUICulture;

        public static CultureInfo CurrentFrameCulture
        {
            get { return s_CurrentFrameCulture; }
            // Null resets to the calling thread's current UI culture at the time of the set.
            set { s_CurrentFrameCulture = value ?? CultureInfo.CurrentUICulture; }
        }

        public static void RegisterDeviceType(string deviceTypeId, string instanceId)
        {
            lock (s_SyncObject)
            {
                DeviceTypeResources deviceType;
                // The first instance of a device type creates its entry with no resource files.
                if (!s_DeviceTypes.TryGetValue(deviceTypeId, out deviceType))
                {
                    deviceType = new DeviceTypeResources();
                    s_DeviceTypes.Add(deviceTypeId, deviceType);
                }

                if (deviceType.Instances.Contains(instanceId))
                {
                    // A repeated registration throws and leaves the instance list unchanged.
                    throw new InvalidOperationException(string.Format("The instance '{0}' of the device type '{1}' is already registered.", instanceId, deviceTypeId));
                }
                deviceType.Instances.Add(instanceId);
            }
        }

        public static void UnregisterDeviceType(string deviceTypeId, string instanceId)
        {
            lock (s_SyncObject)
            {
                DeviceTypeResources deviceType;
                if (s_DeviceTypes.TryGetValue(deviceTypeId, out deviceType))
                {
                    // An unknown type or instance is ignored; when the last instance leaves, the
                    // type and all its resource files go, so a later first registration starts
                    // with none.
                    deviceType.Instances.Remove(instanceId);
                    if (deviceType.Instances.Count == 0)
                    {
                        s_DeviceTypes.Remove(deviceTypeId);
                    }
                }
            }
        }

        public static void RegisterResourceFile(string deviceTypeId, AssemblyName resourceAssembly, string resourceFileName)
        {
            // Loaded and checked outside the lock; a missing assembly or resource throws before
            // anything is registered.
            Assembly assembly = Assembly.Load(resourceAssembly);
            if (assembly.GetManifestResourceInfo(resourceFileName) == null)
            {
                throw new MissingManifestResourceException(string.Format("The assembly '{0}' has no resource '{1}'.", resourceAssembly.Name, resourceFileName));
            }

            // Example: "Dev.Texts.resources" becomes the base name "Dev.Texts", the form
            // ResourceManager takes.
            string baseName = resourceFileName.EndsWith(ResourcesExtension, StringComparison.Ordinal)
                ? resourceFileName.Substring(0, resourceFileName.Length - ResourcesExtension.Length)
                : resourceFileName;

            lock (s_SyncObject)
            {
                // Throws when the device type has no entry; inserting at index 0 is what makes the
                // newest file searched first.
                GetDeviceType(deviceTypeId).ResourceFiles.Insert(0, new KeyValuePair<string, ResourceManager>(baseName, new ResourceManager(baseName, assembly)));
            }
        }

        public static IResourceManager GetResourceManager(string deviceTypeId, string instanceId)
        {
            lock (s_SyncObject)
            {
                DeviceTypeResources deviceType = GetDeviceType(deviceTypeId);
                if (!deviceType.Instances.Contains(instanceId))
                {
                    throw new InvalidOperationException(string.Format("The instance '{0}' of the device type '{1}' is not registered.", instanceId, deviceTypeId));
                }
                // Every instance of a type gets the same object, so files registered through any
                // of them are seen by all.
                return deviceType;
            }
        }

        /// <summary>
        /// Callers must already hold s_SyncObject.
        /// </summary>
        private static DeviceTypeResources GetDeviceType(string deviceTypeId)
        {
            DeviceTypeResources deviceType;
            if (!s_DeviceTypes.TryGetValue(deviceTypeId, out deviceType))
            {
                throw new InvalidOperationException(string.Format("The device type '{0}' is not registered.", deviceTypeId));
            }
            return deviceType;
        }

        private sealed class DeviceTypeResources : IResourceManager
        {
            public readonly List<string> Instances = new List<string>();
            /// <summary>
            /// Both lists change only under s_SyncObject.
            /// </summary>
            public readonly List<KeyValuePair<string, ResourceManager>> ResourceFiles = new List<KeyValuePair<string, ResourceManager>>();

            public string GetString(LocalizedString resource)
            {
                string text = Find(resource.ResourceNamespace, resource.ResourceId) as string;
                // Falls back to DefaultText when nothing is found or the value found is not a
                // string.
                return text ?? resource.DefaultText;
            }

            public Image GetImage(LocalizedImage resource)
            {
                // Null when nothing is found or the value is not an Image.
                return Find(resource.ResourceNamespace, resource.ResourceId) as Image;
            }

            private object Find(string resourceNamespace, string resourceId)
            {
                KeyValuePair<string, ResourceManager>[] resourceFiles;
                lock (s_SyncObject)
                {
                    // Snapshot taken under the lock, so the GetObject calls run without it and a
                    // concurrent registration cannot change the list during the loop.
                    resourceFiles = ResourceFiles.ToArray();
                }

                // Example: a file registered as "Dev.Ui.Texts" answers the namespaces
                // "Dev.Ui.Texts", "Ui.Texts" and "Texts", but not "exts", since the suffix match
                // includes the dot.
                foreach (KeyValuePair<string, ResourceManager> resourceFile in resourceFiles)
                {
                    // A resource namespace names a registered base name or its trailing part.
                    if (resourceFile.Key == resourceNamespace || resourceFile.Key.EndsWith("." + resourceNamespace, StringComparison.Ordinal))
                    {
                        object value = resourceFile.Value.GetObject(resourceId, s_CurrentFrameCulture);
                        // A null result moves the search on to older files.
                        if (value != null)
                        {
                            return value;
                        }
                    }
                }
                // Null when no matching file holds the id.
                return null;
            }
        }
    }
}
