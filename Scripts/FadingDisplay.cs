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

    private void Awake()
    {
        Instance = this;
    }

    private void Start()
    {
        FadeOut(null);
    }

    /// <summary>
    /// The delay defaults to zero.
    /// </summary>
    public void FadeIn(UnityAction onComplete, float delay = 0)
    {
        Fade(1, onComplete, delay);
    }

    public void FadeOut(UnityAction onComplete, float delay = 0)
    {
        Fade(0, onComplete, delay);
    }

    private void Fade(float alpha, UnityAction onComplete, float delay)
    {
        GetComponent<Image>().DOFade(alpha, fadeTime).SetDelay(delay).OnComplete(() => onComplete?.Invoke());
    }
}
