using UnityEngine;
using UnityEngine.UI;

public class TidinessDisplay : MonoBehaviour
{

    //methods

    public void ChangeTidiness(float tidiness)
    {
    }
}
