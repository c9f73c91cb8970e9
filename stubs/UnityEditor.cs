// Stand-in for the Unity editor (UnityEditor), which cannot be had here: the members this project's editor
// code calls, with a plain asset store in memory. Play does the editor's part of calling them.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Object = UnityEngine.Object;

namespace UnityEditor
{
    public class Editor : ScriptableObject
    {
        public Object target { get; private set; }

        public virtual void OnInspectorGUI() { }

        /// <summary>
        /// Makes the editor whose [CustomEditor] fits best: the object's own type, then its open generic type,
        /// then a base type where editorForChildClasses is set.
        /// </summary>
        public static Editor CreateEditor(Object targetObject)
        {
            var editorTypes = TypeCache.GetTypesWithAttribute<CustomEditor>().ToArray();
            for (var type = targetObject.GetType(); type != null; type = type.BaseType)
                foreach (var inspected in new[] { type, type.IsGenericType ? type.GetGenericTypeDefinition() : null })
                    foreach (var editorType in editorTypes)
                    {
                        var attribute = editorType.GetCustomAttribute<CustomEditor>();
                        if (attribute.inspectedType == inspected && (type == targetObject.GetType() || attribute.editorForChildClasses))
                        {
                            var editor = (Editor)Activator.CreateInstance(editorType);
                            editor.target = targetObject;
                            return editor;
                        }
                    }
            return null;
        }
    }

    public class EditorWindow : ScriptableObject
    {
        private static readonly Dictionary<Type, EditorWindow> _windows = new Dictionary<Type, EditorWindow>();

        /// <summary>
        /// Makes the window once, sending it OnEnable, and gives the same one after.
        /// </summary>
        public static T GetWindow<T>() where T : EditorWindow
        {
            if (!_windows.TryGetValue(typeof(T), out var window))
            {
                _windows[typeof(T)] = window = CreateInstance<T>();
                Host.Send(window, "OnEnable");
            }
            return (T)window;
        }
    }

    public class PropertyDrawer { }

    [AttributeUsage(AttributeTargets.Class)]
    public class CustomEditor : Attribute
    {
        public readonly Type inspectedType;
        public readonly bool editorForChildClasses;

        public CustomEditor(Type inspectedType, bool editorForChildClasses = false)
        {
            this.inspectedType = inspectedType;
            this.editorForChildClasses = editorForChildClasses;
        }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class CustomPropertyDrawer : Attribute
    {
        public CustomPropertyDrawer(Type type) { }
    }

    [AttributeUsage(AttributeTargets.Method)]
    public class MenuItem : Attribute
    {
        public readonly string menuItem;
        public MenuItem(string itemName) => menuItem = itemName;
    }

    /// <summary>
    /// The types and methods of the assemblies that use the engine.
    /// </summary>
    public static class TypeCache
    {
        public static IEnumerable<Type> GetTypesDerivedFrom<T>() => Types().Where(type => type != typeof(T) && typeof(T).IsAssignableFrom(type));

        public static IEnumerable<Type> GetTypesWithAttribute<T>() where T : Attribute => Types().Where(type => type.IsDefined(typeof(T), false));

        public static IEnumerable<MethodInfo> GetMethodsWithAttribute<T>() where T : Attribute =>
            Types().SelectMany(type => type.GetMethods(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic)).Where(method => method.IsDefined(typeof(T), false));

        private static IEnumerable<Type> Types() => AppDomain.CurrentDomain.GetAssemblies()
            .Where(assembly => assembly == typeof(Object).Assembly || assembly.GetReferencedAssemblies().Any(name => name.Name == typeof(Object).Assembly.GetName().Name))
            .SelectMany(assembly => assembly.GetTypes());
    }

    /// <summary>
    /// The assets, kept in memory; an asset's GUID is the place its path took.
    /// </summary>
    public static class AssetDatabase
    {
        private static readonly List<string> _paths = new List<string>();
        private static readonly Dictionary<string, Object> _assets = new Dictionary<string, Object>();

        public static void CreateAsset(Object asset, string path)
        {
            if (!_assets.ContainsKey(path))
                _paths.Add(path);
            _assets[path] = asset;
            asset.name = Path.GetFileNameWithoutExtension(path);
        }

        /// <summary>
        /// "t:TypeName" gives the GUIDs of the assets of that type and of its subclasses.
        /// </summary>
        public static string[] FindAssets(string filter) =>
            _paths.Where(path => IsOfType(_assets[path].GetType(), filter.Substring("t:".Length)))
                .Select(path => _paths.IndexOf(path).ToString("x32")).ToArray();

        public static string GUIDToAssetPath(string guid) => _paths[int.Parse(guid, NumberStyles.HexNumber)];

        public static T LoadAssetAtPath<T>(string assetPath) where T : Object => _assets.TryGetValue(assetPath, out var asset) ? asset as T : null;

        private static bool IsOfType(Type type, string typeName) => type != null && (type.Name == typeName || IsOfType(type.BaseType, typeName));
    }
}

namespace UnityEditor.Build
{
    public interface IPreprocessBuildWithReport
    {
        int callbackOrder { get; }
        void OnPreprocessBuild(Reporting.BuildReport report);
    }
}

namespace UnityEditor.Build.Reporting
{
    public class BuildReport { }
}
