using UnityEngine;
using UnityEngine.UI;

public class TidinessDisplay : MonoBehaviour
{

    //methods

    /// <summary>
    /// Takes the value raised through OnTidinessChange.
    /// </summary>
    public void ChangeTidiness(float tidiness)
    {
    }
}
