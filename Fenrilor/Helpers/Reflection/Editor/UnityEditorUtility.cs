using System.Collections.Generic;
using System.Linq;
using UnityEditor;

namespace Fenrilor.Helpers.Reflection
{
    public static class UnityEditorUtility
    {
        /// <summary>
        /// Every asset of type T or of a subclass of it.
        /// </summary>
        public static IEnumerable<T> FindAllAssetsOfType<T>() where T : UnityEngine.Object
        {
            return AssetDatabase.FindAssets("t:" + typeof(T).Name)
                .Select(AssetDatabase.GUIDToAssetPath)
                .Select(AssetDatabase.LoadAssetAtPath<T>);
        }
    }
}
