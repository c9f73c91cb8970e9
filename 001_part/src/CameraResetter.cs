using UnityEngine;

public class CameraResetter : MonoBehaviour
{
    /// <summary>
    /// Units per second are not fixed by this class.
    /// </summary>
    public float speed;

    //methods

    public void LateUpdate()
    {

    }
}
