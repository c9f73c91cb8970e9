using System.Collections.Generic;
using UnityEngine;

namespace Fenrilor.DataPacks.SaveDir.Editor
{
    public partial class SaveDirectoriesTab
    {
        private List<SaveDirectory> _saveList = new List<SaveDirectory>();

        private void DisplaySaveFile(SaveDirectory save)
        {
            // One line per directory, e.g. "Saves: saves/", which the editor tests look for.
            GUILayout.Label(save.name + ": " + save.path);
        }
    }
}
