/*
 * Gives the save-data assets fixed help-text inspectors and adds an editor tab that lists every
 * save directory in the project. The tab refreshes its list of directories each time it is
 * selected and draws each one on every GUI pass.
 */
using System.Linq;
using Fenrilor.Editor.Tabs;

using UnityEditor;
using UnityEngine;
using Fenrilor.Helpers.Reflection;

namespace Fenrilor.DataPacks.SaveDir.Editor
{

	/// <summary>
	/// Registered against the open generic type with child classes included, so every concrete
	/// Savable subclass gets this text-only inspector.
	/// </summary>
	[CustomEditor(typeof(Savable<>), editorForChildClasses: true)]
	public class SavableBaseEditor : UnityEditor.Editor
	{
		public override void OnInspectorGUI()
		{
			GUILayout.Label("This is a SaveData Asset. \n\n" +
			                "SaveData holds a reference to an Object and some configuration data." +
							"SaveData is intended to be the data that gets serialized.\n\n" +
							"Saving the configuration of the SaveData information is not free. \n" +
							"It is recommended to create a ScriptableObject that holds the reference to the Object that " +
							"should be saveable. ");
		}
	}

	public partial class SaveDirectoriesTab : Tab
    {
		public override void OnSelected()
		{
			base.OnSelected();

			// The asset search runs only on selection, so directories created while the tab stays
			// open appear only after it is selected again.
			_saveList = UnityEditorUtility.FindAllAssetsOfType<SaveDirectory>().ToList();
		}
		public override void OnGUI()
		{
			foreach (var save in _saveList)
			{
				// Draws the list found by the last OnSelected call; a directory deleted since then
				// stays in the list until the next refresh.
				DisplaySaveFile(save);
			}
		}
		public override TabData TabInfo()
		{
			return new TabData("Save Files");
		}
	}


    /// <summary>
    /// Without editorForChildClasses, subclasses of SaveDirectory keep Unity's default inspector
    /// instead of this one.
    /// </summary>
    [CustomEditor(typeof(SaveDirectory))]
	public class SaveDirectoryEditor: UnityEditor.Editor
	{
		/// <summary>
		/// The as cast yields null when the inspected target is not a SaveDirectory.
		/// </summary>
		public SaveDirectory targetObject => target as SaveDirectory;
		public override void OnInspectorGUI()
        {
			GUILayout.Label("This is a Save Directory. \n" +
			                "Save directories are objects that group other savables." +
							"The most basic is the TopLevelSavable, that represents a raw savefile on disk." +
							"All savables have a relative path, " +
							"that defines how to save the parent relatively to the root save directory.");
		}

	}


}
