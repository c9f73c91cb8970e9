using UnityEngine;

namespace Fenrilor.DataPacks.SaveDir
{
    /// <summary>
    /// An asset whose data is saved; each one knows its own default.
    /// </summary>
    public abstract class SavableDataObjectBase : ScriptableObject
    {
        public abstract void ResetToDefault();
    }
}
