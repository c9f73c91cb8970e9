/*
 * Every frame after updates, moves the object back toward its Awake position at speed units per
 * second, without overshooting.
 */
using UnityEngine;

public class CameraResetter : MonoBehaviour
{
    public float speed;

    private Vector3 _position;

    //methods

    private void Awake()
    {
        _position = transform.position;
    }

    public void LateUpdate()
    {
        transform.position = Vector3.MoveTowards(transform.position, _position, speed * Time.deltaTime);
    }
}
