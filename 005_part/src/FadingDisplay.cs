using UnityEngine;
using UnityEngine.UI;

public class FadingDisplay : MonoBehaviour
{
    public float fadeTime;

    /// <summary>
    /// Set per instance, not created on demand, so Instance can be null.
    /// </summary>
    private static FadingDisplay _instance;
    public static FadingDisplay Instance => _instance;


    /// <summary>
    /// The delay defaults to zero.
    /// </summary>
    public void FadeIn(UnityEngine.Events.UnityAction onComplete, float delay = 0)
    {
    }

    public void FadeOut(UnityEngine.Events.UnityAction onComplete, float delay = 0)
    {
    }
}
