using UnityEngine;

/// <summary>
/// Keeps two alternate objects, one per state.
/// </summary>
public class CloseObject : MonoBehaviour, IMessable
{
    public GameObject messedObject;
    public GameObject cleanedObject;

    public void OnCleaned()
    {
    }

    public void OnMessed()
    {
    }
}
