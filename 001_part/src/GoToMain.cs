using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Empty method, so the button triggers nothing yet.
/// </summary>
public class GoToMain : MonoBehaviour
{
    //Methods

    public void LoadMain()
    {

    }
}
