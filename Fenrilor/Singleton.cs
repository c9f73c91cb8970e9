using UnityEngine;

namespace Fenrilor
{
    /// <summary>
    /// Used as parent for all singletons: Instance is the scene's object of type T, found when first read
    /// and found again once that object is destroyed, e.g. on scene change.
    /// </summary>
    /// <typeparam name="T"></typeparam>
    [DefaultExecutionOrder(-1)]
    public class Singleton<T> : MonoBehaviour where T : MonoBehaviour
    {
        #region Variables

        private static T _instance;

        /// <summary>
        /// Singleton instance always accessible
        /// </summary>
        public static T Instance
        {
            get
            {
                // Unity's null check also treats a destroyed instance as missing, so the search
                // runs again.
                if (!_instance)
                {
                    var objs = FindObjectsByType(typeof(T), FindObjectsSortMode.None);

                    if (objs.Length > 0)
                    {
                        _instance = (T)objs[0];
                        // Renames the found object to the type's full name.
                        _instance.name = typeof(T).ToString();

                    }
                }

                return _instance;
            }
        }

        #endregion
    }
}
