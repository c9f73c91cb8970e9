/*
 * Start fades the screen in and then loads the scene after the menu; the other handlers show or
 * hide the instructions panel or quit.
 */
using UnityEngine;

public class MainMenu : MonoBehaviour
{
    public GameObject howToPlay;

    //methods

    public void StartGame()
    {
        FadingDisplay.Instance.FadeIn(LevelManager.Instance.LoadNextLevel);
    }

    public void HowToPlay(bool activate)
    {
        howToPlay.SetActive(activate);
    }

    public void Exit()
    {
        Application.Quit();
    }
}
