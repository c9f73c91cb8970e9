using UnityEngine;

namespace Fenrilor
{
    /// <summary>
    /// Math static class to expand usage of useful Unity math like other mathematics tools.
    /// </summary>
    public static class MathV
    {
        #region API

        /// <summary>
        /// Convert the number value to its reverse.
        /// </summary>
        /// <param name="value"></param>
        /// <returns>Reversed result.</returns>
        public static float NegativeAbs(float value) => -Mathf.Abs(value);

        /// <summary>
        /// Get random value between two values.
        /// </summary>
        /// <param name="minValue"></param>
        /// <param name="maxValue"></param>
        /// <returns>Random value.</returns>
        /// <remarks>
        /// Integer Range excludes the larger bound, so (3, 7) returns 3 to 6.
        /// </remarks>
        public static int GetRandomValue(int minValue, int maxValue)
        {
            return Random.Range(Mathf.Min(minValue, maxValue), Mathf.Max(maxValue, minValue));
        }

        /// <summary>
        /// Return the percentage of the given value between max and min value.
        /// Maps value linearly onto min..max as 0..100 without clamping, so 150 gives 150; equal
        /// min and max divide by zero.
        /// </summary>
        /// <param name="value"></param>
        /// <param name="min"></param>
        /// <param name="max"></param>
        /// <returns></returns>
        public static float GetPercentage(float value, float min = 0, float max = 100)
        {
            return ((value - min) / (max - min)) * 100;
        }

        /// <summary>
        /// Combines two <see cref="Vector3"/> with multiplication then returns the result.
        /// </summary>
        /// <param name="arg0"></param>
        /// <param name="arg1"></param>
        /// <returns></returns>
        public static Vector3 MultiplyVector3s(Vector3 arg0, Vector3 arg1)
        {
            return new Vector3(arg0.x * arg1.x, arg0.y * arg1.y, arg0.z * arg1.z);
        }

        /// <summary>
        /// Combines two or more colors with multiplication then returns the result.
        /// </summary>
        /// <param name="colors"></param>
        /// <returns></returns>
        public static Color CombineColors(params Color[] colors)
        {
            // Starting from white keeps the product unchanged by the seed; no arguments returns
            // white.
            Color color = Color.white;
            for (int i = 0; i < colors.Length; i++)
                color *= colors[i];

            return color;
        }

        #endregion
    }
}
