// Stand-in for the Silverlight UI framework's page reader Carpa.Windows.Gaml (not in the tree). A gaml file declares a
// page's controls by tag; a tag library maps a prefix's tags to control types. No gaml file ships here: LoadForm
// creates the form, whose named controls are then made on first use.
namespace Carpa.Windows.Gaml
{
    using System;
    using System.Collections.Generic;
    using System.Reflection;
    using Carpa.Windows.Controls;

    public class TagInfo
    {
        public bool IsUIObjectContainer { get; set; }
        public string ServerContextPropName { get; set; }
        public Type Type { get; set; }
    }

    public class TagLibrary
    {
        private static readonly Dictionary<string, TagLibrary> libraries = new Dictionary<string, TagLibrary>();
        private readonly Dictionary<string, TagInfo> tags = new Dictionary<string, TagInfo>();

        public TagLibrary(string prefix)
        {
            this.Prefix = prefix;
        }

        public string Prefix { get; private set; }

        public void RegisterTag(Type type)
        {
            this.tags[type.Name] = new TagInfo { Type = type };
        }

        /// <summary>A tag registered by name: its type is the class of that name in the library's namespace.</summary>
        public void RegisterTag(string name, TagInfo info)
        {
            if (info.Type == null)
            {
                info.Type = this.GetType().Assembly.GetType(this.GetType().Namespace + "." + name);
            }
            this.tags[name] = info;
        }

        public TagInfo GetTag(string name)
        {
            TagInfo info;
            return this.tags.TryGetValue(name, out info) ? info : null;
        }

        /// <summary>The library of a prefix: the TagLibrary subclass of the loaded assemblies that registers it.</summary>
        public static TagLibrary GetLibrary(string prefix)
        {
            lock (libraries)
            {
                TagLibrary library;
                if (!libraries.TryGetValue(prefix, out library))
                {
                    foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
                    {
                        Type[] types;
                        try
                        {
                            types = assembly.GetTypes();
                        }
                        catch (ReflectionTypeLoadException e)
                        {
                            types = e.Types;
                        }
                        foreach (Type type in types)
                        {
                            if (type != null && type.IsSubclassOf(typeof(TagLibrary)) && !type.IsAbstract && type.GetConstructor(Type.EmptyTypes) != null)
                            {
                                TagLibrary found = (TagLibrary)Activator.CreateInstance(type);
                                libraries[found.Prefix] = found;
                            }
                        }
                    }
                    libraries.TryGetValue(prefix, out library);
                }
                return library;
            }
        }
    }

    public static class GamlReader
    {
        /// <summary>Reads the page of the path given (relative to the client's pages) into a new form.</summary>
        public static T LoadForm<T>(string path) where T : Form
        {
            T form = (T)Activator.CreateInstance(typeof(T));
            form.GamlPath = path;
            return form;
        }
    }
}
