using UnityEngine;

namespace Fenrilor.DataPacks.SaveDir
{
    /// <summary>
    /// Groups savables under a path relative to the root save directory.
    /// </summary>
    public class SaveDirectory : ScriptableObject
    {
        public string path;
    }
}
