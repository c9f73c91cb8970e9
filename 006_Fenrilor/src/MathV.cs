using UnityEngine;
namespace Fenrilor
{
    public static class MathV
    {
        public static float NegativeAbs(float value)
        {
            return -Mathf.Abs(value);
        }


        /// <summary>
        /// Integer Range excludes the larger bound, so (3, 7) returns 3 to 6.
        /// </summary>
        public static int GetRandomValue(int minValue, int maxValue)
        {
            return Random.Range((int)Mathf.Min(minValue, maxValue), (int)Mathf.Max(maxValue, minValue));
        }

        /// <summary>
        /// Maps value linearly onto min..max as 0..100 without clamping, so 150 gives 150; equal
        /// min and max divide by zero.
        /// </summary>
        public static float GetPercentage(float value, float min = 0, float max = 100)
        {
            return ((value - min) / (max - min)) * 100;
        }

        public static Vector3 MultiplyVector3s(Vector3 arg0, Vector3 arg1)
        {
            Vector3 result;
            result.x = arg0.x * arg1.x;
            result.y = arg0.y * arg1.y;
            result.z = arg0.z * arg1.z;
            return result;
        }

        /// <summary>
        /// Takes the per-channel maximum, not an average; an empty array yields transparent black.
        /// </summary>
        public static Color CombineColors(params Color[] colors)
        {
            float r = 0;
            float g = 0;
            float b = 0;
            float a = 0;
            int count = colors.Length;
            for (int i = 0; i < count; i++)
            {
                r = r > colors[i].r ? r : colors[i].r;
                g = g > colors[i].g ? g : colors[i].g;
                b = b > colors[i].b ? b : colors[i].b;
                a = a > colors[i].a ? a : colors[i].a;
            }

            return new Color(r, g, b, a);
        }

    }
}
