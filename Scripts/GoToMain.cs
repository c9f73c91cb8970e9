using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

/// <summary>
/// The button's way back to the main menu, build index 0.
/// </summary>
public class GoToMain : MonoBehaviour
{
    //Methods

    public void LoadMain()
    {
        FadingDisplay.Instance.FadeIn(() => SceneManager.LoadScene(0));
    }
}
