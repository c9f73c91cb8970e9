using UnityEngine;

public class MainMenu : MonoBehaviour
{
    //methods

    public void StartGame()
    {

    }

    /// <summary>
    /// The bool decides whether the help screen is shown or hidden.
    /// </summary>
    public void HowToPlay(bool activate)
    {

    }

    public void Exit()
    {

    }
}
