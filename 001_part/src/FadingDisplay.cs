using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using UnityEngine.Events;

public class FadingDisplay : MonoBehaviour
{
    /// <summary>
    /// Only this class assigns Instance, so other code only reads it.
    /// </summary>
    public static FadingDisplay Instance { get; private set; }

    public float fadeTime;

    //methods

    public void FadeIn(UnityAction onComplete, float delay = 0)
    {

    }

    public void FadeOut(UnityAction onComplete, float delay = 0)
    {

    }
}
