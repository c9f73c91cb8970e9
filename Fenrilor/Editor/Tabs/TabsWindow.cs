using System;
using System.Linq;
using UnityEditor;
using UnityEngine;

namespace Fenrilor.Editor.Tabs
{
    /// <summary>
    /// The host editor window: a toolbar of every tab's name, and below it the page of the selected tab.
    /// No tab is selected until one is picked.
    /// </summary>
    public class TabsWindow : EditorWindow
    {
        private Tab[] _tabs;
        private int _selected = -1;

        //methods

        [MenuItem("Fenrilor/Tabs")]
        public static void Open()
        {
            GetWindow<TabsWindow>();
        }

        private void OnEnable()
        {
            _tabs = TypeCache.GetTypesDerivedFrom<Tab>()
                .Where(type => !type.IsAbstract)
                .Select(type => (Tab)Activator.CreateInstance(type))
                .ToArray();
        }

        private void OnGUI()
        {
            int selected = GUILayout.Toolbar(_selected, _tabs.Select(tab => tab.TabInfo().name).ToArray());
            if (selected != _selected)
            {
                _selected = selected;
                _tabs[_selected].OnSelected();
            }

            if (_selected >= 0)
                _tabs[_selected].OnGUI();
        }
    }
}
