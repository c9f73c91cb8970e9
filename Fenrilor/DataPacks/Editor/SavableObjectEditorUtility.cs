using System.Collections.Generic;
using Fenrilor.DataPacks.SaveDir;
using Fenrilor.Helpers.Reflection;

namespace Fenrilor.DataPacks.Editor
{
    public partial class SavableObjectEditorUtility
    {
        /// <summary>
        /// Every savable asset of the project, whatever the type of its value.
        /// </summary>
        public static IEnumerable<SavableDataObjectBase> GetAllSavableDataObjects()
        {
            return UnityEditorUtility.FindAllAssetsOfType<SavableDataObjectBase>();
        }
    }
}
