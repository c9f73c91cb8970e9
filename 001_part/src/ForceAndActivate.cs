using UnityEngine;

/// <summary>
/// Implements both IMessable callbacks, currently with no effect.
/// </summary>
public class ForceAndActivate : MonoBehaviour, IMessable
{
    public void OnMessed()
    {

    }

    public void OnCleaned()
    {

    }
}
