using UnityEngine;
using UnityEngine.Events;

public class CharacterInteraction : MonoBehaviour
{
    /// <summary>
    /// The bool gives the new mess type to listeners.
    /// </summary>
    public UnityEvent<bool> OnMessTypeChange;

}
