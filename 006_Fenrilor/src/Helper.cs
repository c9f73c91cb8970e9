using UnityEngine;
using System.Collections.Generic;
namespace Fenrilor
{
    /// <summary>
    /// Shared coroutine helpers; the caches are static, so they live for the whole play session.
    /// </summary>
    public static class Helper
    {
        private static Dictionary<float, WaitForSeconds> waitDictionary = new Dictionary<float, WaitForSeconds>();
        private static WaitForEndOfFrame endOfFrame = new WaitForEndOfFrame();
        /// <summary>
        /// Reuses one WaitForSeconds per exact float key, so yielding it allocates nothing after
        /// the first call; each distinct duration adds an entry that is never removed.
        /// </summary>
        public static WaitForSeconds GetWait(float time)
        {
            if (waitDictionary.ContainsKey(time)) { return waitDictionary[time]; }

            waitDictionary[time] = new WaitForSeconds(time);
            return waitDictionary[time];
        }

        public static Vector2 ScreenCenter
        {
            get
            {
                // Integer division before conversion, so a 1919-pixel-wide screen gives x = 959,
                // not 959.5.
                return new Vector2(Screen.width / 2, Screen.height / 2);
            }
        }

        public static string GetHashString(string value)
        {
            int r = Random.Range(1, 500000);
            return (value + r * r * 2).ToString();
        }

        /// <summary>
        /// The argument is ignored; it only lets callers infer T. Only active objects are visited,
        /// and only the first T on each transform is returned.
        /// </summary>
        public static List<T> Find<T>(T typeRef = default(T))
        {
            List<T> returnList = new List<T>();
            var list = Object.FindObjectsOfType<Transform>();
            int count = list.Length;
            for (int i = 0; i < count; i++)
            {
                var categoryRef = list[i].GetComponent<T>();
                if ((categoryRef != null))
                {
                    returnList.Add(categoryRef);
                }

            }

            return returnList;
        }
    }
}
