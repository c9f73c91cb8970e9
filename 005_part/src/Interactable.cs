using UnityEngine;
using UnityEngine.Events;
using EPOOutline;

public class Interactable : MonoBehaviour
{
    public UnityAction OnEnterZone;
    public UnityAction OnExitZone;
    /// <summary>
    /// Unlike the UnityAction fields, this event is serialized, so inspector listeners survive
    /// scene saves.
    /// </summary>
    public UnityEvent<bool> OnMess;
    public void InZone()
    {

    }

    public void OutZone()
    {

    }

    /// <summary>
    /// Subclasses override this; isMessing picks messing over tidying.
    /// </summary>
    public virtual void Interact(bool isMessing)
    {
    }
}
