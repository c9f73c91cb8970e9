/*
 * InZone and OutZone only relay to listeners, and Interact does nothing unless a subclass
 * overrides it.
 */
using Fenrilor;
using UnityEngine;
using UnityEngine.Events;

public class Interactable : MonoBehaviour
{
    //Events
    public UnityAction OnEnterZone;
    public UnityAction OnExitZone;
    public UnityEvent<bool> OnMess;

    //methods
    public void InZone()
    {
        OnEnterZone?.Invoke();
    }

    public void OutZone()
    {
        OnExitZone?.Invoke();
    }

    public virtual void Interact(bool isMessing)
    {
    }
}
