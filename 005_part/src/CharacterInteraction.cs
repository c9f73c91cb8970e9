using UnityEngine;
using UnityEngine.Events;

public class CharacterInteraction : MonoBehaviour
{
    /// <summary>
    /// The bool matches Interactable.Interact's isMessing.
    /// </summary>
    public UnityEvent<bool> OnMessTypeChange;
}
