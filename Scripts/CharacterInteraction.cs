/*
 * Tracks the interactable whose trigger the character is standing in. Q toggles between messing
 * and cleaning, and E applies the current mode to that interactable.
 */
using UnityEngine;
using UnityEngine.Events;

public class CharacterInteraction : MonoBehaviour
{
    /// <summary>
    /// The bool gives the new mess type to listeners.
    /// The bool matches Interactable.Interact's isMessing.
    /// </summary>
    public UnityEvent<bool> OnMessTypeChange;

    private Interactable _interactable;
    /// <summary>
    /// Starts true, so E messes until Q is first pressed.
    /// </summary>
    private bool _isMessing = true;

    //methods

    private void OnTriggerEnter(Collider other)
    {
        var interactable = other.GetComponent<Interactable>();
        if (interactable == null)
            return;

        // Entering a new trigger replaces the tracked one without calling OutZone on the previous
        // one.
        _interactable = interactable;
        _interactable.InZone();
    }

    private void OnTriggerExit(Collider other)
    {
        // Leaving any other trigger is ignored, so only exiting the tracked interactable clears
        // it.
        if (_interactable == null || other.GetComponent<Interactable>() != _interactable)
            return;

        _interactable.OutZone();
        _interactable = null;
    }

    private void Update()
    {
        if (Input.GetKeyDown(KeyCode.Q))
        {
            _isMessing = !_isMessing;
            OnMessTypeChange.Invoke(_isMessing);
        }

        if (Input.GetKeyDown(KeyCode.E) && _interactable != null)
            _interactable.Interact(_isMessing);
    }
}
