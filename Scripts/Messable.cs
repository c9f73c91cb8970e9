/*
 * Registers with GameManager on Start. On a real state change, Interact notifies sibling IMessable
 * components first, then its own events.
 */
using Fenrilor;
using UnityEngine;
using UnityEngine.Events;

public class Messable : Interactable
{
    public bool IsMessed { get; private set; }
    public UnityEvent OnMessedUp;
    public UnityEvent OnCleanedUp;

    //Methods

    private void Start()
    {
        GameManager.Instance.AssignMessable(this);
    }

    public override void Interact(bool isMessing)
    {
        // Asking for the current state does nothing, so no events fire and tidiness is not
        // recomputed.
        if (IsMessed == isMessing)
            return;

        IsMessed = isMessing;
        foreach (var messable in GetComponents<IMessable>())
        {
            if (isMessing)
                messable.OnMessed();
            else
                messable.OnCleaned();
        }

        if (isMessing)
            OnMessedUp.Invoke();
        else
            OnCleanedUp.Invoke();
        // Fired last; GameManager listens to it to recompute tidiness.
        OnMess.Invoke(isMessing);
    }
}
