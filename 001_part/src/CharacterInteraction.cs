using UnityEngine;
using UnityEngine.Events;

public class CharacterInteraction : MonoBehaviour
{
    /// <summary>
    /// The bool gives the new mess type to listeners.
    /// The bool matches Interactable.Interact's isMessing.
    /// </summary>
    public UnityEvent<bool> OnMessTypeChange;

}
