using System;
using System.Collections.Generic;
using UnityEngine;

namespace Fenrilor
{
    /// <summary>
    /// Helper static class for simple tasks that must be used multiple times.
    /// Shared coroutine helpers; the caches are static, so they live for the whole play session.
    /// </summary>
    public static class Helper
    {
        #region Variables

        /// <summary>
        /// Keyed by exact float value, so 0.1f and a computed 0.1000001f get separate entries;
        /// entries are never removed.
        /// </summary>
        private static Dictionary<float, WaitForSeconds> Waits = new Dictionary<float, WaitForSeconds>();
        private static WaitForEndOfFrame endOfFrame = new WaitForEndOfFrame();

        /// <summary>
        /// Integer division happens before conversion, so a 1921x1081 screen gives (960, 540).
        /// </summary>
        public static Vector2 ScreenCenter => new Vector2(Screen.width / 2, Screen.height / 2);

        #endregion

        #region Solutions

        /// <summary>
        /// Cached version of a <see cref="WaitForSeconds"/>.
        /// Reuses one WaitForSeconds per exact float key, so yielding it allocates nothing after
        /// the first call; each distinct duration adds an entry that is never removed.
        /// </summary>
        /// <param name="time"></param>
        /// <returns></returns>
        public static WaitForSeconds GetWait(float time)
        {
            // Returning the stored instance avoids allocating a new WaitForSeconds each time a
            // coroutine yields.
            if (Waits.ContainsKey(time))
                return Waits[time];

            Waits[time] = new WaitForSeconds(time);
            return Waits[time];
        }

        /// <summary>
        /// Hash an string and convert it to decimal.
        /// </summary>
        /// <param name="value"></param>
        /// <returns>Hashed string value.</returns>
        public static string GetHashString(string value)
        {
            // Casting to uint keeps the result free of a minus sign; string hash codes can differ
            // between runtimes, so results should not be persisted.
            return string.IsNullOrEmpty(value) ? "" : (uint)value.GetHashCode() + "";
        }

        /// <summary>
        /// Find all objects of the given type in the scene.
        /// The argument is ignored; it only lets callers infer T. Only active objects are visited.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="typeRef"></param>
        public static List<T> Find<T>(T typeRef = default(T))
        {
            // Only MonoBehaviours are searched, so interfaces they implement can be matched but
            // other object types never are.
            var finds = UnityEngine.Object.FindObjectsOfType<UnityEngine.MonoBehaviour>();

            List<T> result = new List<T>();
            foreach (var find in finds)
            {
                if (find is T)
                {
                    result.Add((T)(object)find);
                }
            }

            // An empty result throws instead of returning an empty list, so callers must catch
            // when no match exists.
            if (result.Count < 1)
            {
                throw new NotSupportedException($"The given type {typeof(T)} is not support for Find method.");
            }

            return result;
        }

        #endregion
    }
}
