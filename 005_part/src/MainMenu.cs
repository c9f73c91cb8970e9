using UnityEngine;
using DG.Tweening;
using UnityEngine.SceneManagement;
using UnityEngine.Events;

/// <summary>
/// Unity needs this class in its own file named GoToMain to attach it.
/// </summary>
public class GoToMain : MonoBehaviour
{
    public void LoadMain()
    {
    }
}

public class MainMenu : MonoBehaviour
{
    public void StartGame()
    {
    }

    /// <summary>
    /// True shows the how-to-play view, false hides it.
    /// </summary>
    public void HowToPlay(bool activate)
    {
    }

    public void Exit()
    {
    }
}
