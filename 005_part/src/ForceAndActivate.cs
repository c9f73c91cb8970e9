using UnityEngine;

/// <summary>
/// Implements both state callbacks of IMessable.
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
