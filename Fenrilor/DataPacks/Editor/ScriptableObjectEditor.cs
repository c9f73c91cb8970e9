/*
 * Replaces the inspectors of savable data assets with fixed help text and resets every savable
 * data object to its defaults, both from a menu command and automatically before each player
 * build. The build hook and the menu item share one reset routine, so values edited in the editor
 * are cleared before the build.
 */
using System;

using UnityEditor;
using UnityEditor.Build;
using UnityEditor.Build.Reporting;
using UnityEngine;
using Fenrilor.DataPacks.SaveDir;
using Fenrilor.Editor.Tabs;


namespace Fenrilor.DataPacks.Editor
{
    public class PreBuildScriptableObjectsReset : IPreprocessBuildWithReport
    {
        /// <summary>
        /// With only a getter and no initializer this always returns 0; Unity runs preprocess
        /// callbacks in ascending order, so this reset runs among the order-0 callbacks.
        /// </summary>
        public int callbackOrder { get; }

        public void OnPreprocessBuild(BuildReport report)
        {
            // Runs before the player is built, so the build does not carry over data changed
            // during editor sessions.
            SavableObjectEditorUtility.ResetToDefaultValues();
        }
    }

    public partial class SavableObjectEditorUtility
    {
        [MenuItem("Fenrilor/Reset Savable Datas")]
        public static void ResetToDefaultValues()
        {
            // Each object returned here has ResetToDefault called on it in turn; an empty result
            // makes the command do nothing.
            var objects = GetAllSavableDataObjects();
            foreach (var savableDataObjectBase in objects)
            {
                savableDataObjectBase.ResetToDefault();
            }
        }
    }

    /// <summary>
    /// The true flag makes this inspector apply to every subclass as well, unless a more specific
    /// custom editor exists.
    /// </summary>
    [CustomEditor(typeof(SavableDataObjectBase), true)]
    public class SavableDataObjectBaseEditor : UnityEditor.Editor
    {
        public override void OnInspectorGUI()
        {
            // The base inspector is never called, so the asset's serialized fields are not shown
            // here; only this text is drawn.
            GUILayout.Label(
                "This is a Savable Data Object. It represents the reference to an object that should be savable." +
                "Use this asset to keep serializable information. Use PersistentScriptableObject if you need \n" +
                "to keep track of references. There the DataObjects should be the only serialized reference to " +
                "the object.\n\n" +
                "Each Savable Data Object needs to be added to a save directory." +
                "Each Savable Data Object can be set to a path of the child object can be relatively located to " +
                "the parent directory\n\n" +
                " e.g.:\n\n" +
                "DirectorySavable:\n" +
                "Path: root/directory/\n" +
                "\n" +
                "DataObject:" +
                "Path: Name.savable" +
                "\n" +
                "saves into: root/directory/child/Name.savable");
        }
    }
}
