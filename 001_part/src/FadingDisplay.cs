using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using UnityEngine.Events;

public class FadingDisplay : MonoBehaviour
{
    /// <summary>
    /// Only this class assigns Instance, so other code only reads it.
    /// Set per instance, not created on demand, so Instance can be null.
    /// </summary>
    public static FadingDisplay Instance { get; private set; }

    public float fadeTime;

    //methods

    /// <summary>
    /// The delay defaults to zero.
    /// </summary>
    public void FadeIn(UnityAction onComplete, float delay = 0)
    {

    }

    public void FadeOut(UnityAction onComplete, float delay = 0)
    {

    }
}
