using UnityEngine.SceneManagement;
using UnityEngine;

namespace Fenrilor
{
    /// <summary>
    /// There is a singleton that prohibits the destruction of the project on scene change.
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public class Singleton<T> : MonoBehaviour where T : MonoBehaviour
    {
        #region Variables

        /// <summary>
        /// Instance of the singleton.
        /// </summary>
        public static T Instance { get; private set; }

        #endregion
    }
}
