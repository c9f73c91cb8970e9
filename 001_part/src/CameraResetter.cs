using UnityEngine;

public class CameraResetter : MonoBehaviour
{
    public float speed;

    //methods

    public void LateUpdate()
    {

    }
}
