/*
 * On messing, hands the Rigidbody to physics and kicks it with one impulse of force; on cleaning,
 * freezes it and moves it back to its starting spot.
 */
using UnityEngine;

/// <summary>
/// Implements both state callbacks of IMessable.
/// </summary>
public class ForceAndActivate : MonoBehaviour, IMessable
{
    public Vector3 force;

    private Rigidbody _rigidbody;
    private Vector3 _position;

    private void Awake()
    {
        _rigidbody = GetComponent<Rigidbody>();
        // Recorded only here, so each cleaning returns the object to where it stood at Awake.
        _position = transform.position;
    }

    public void OnMessed()
    {
        _rigidbody.isKinematic = false;
        _rigidbody.AddForce(force, ForceMode.Impulse);
    }

    public void OnCleaned()
    {
        _rigidbody.isKinematic = true;
        _rigidbody.velocity = Vector3.zero;
        transform.position = _position;
    }
}
