using UnityEngine;
using UnityEngine.Events;

public class Messable : Interactable
{
    /// <summary>
    /// Always false as written.
    /// </summary>
    public bool IsMessed => false;
    public UnityEvent OnMessedUp;
    public UnityEvent OnCleanedUp;
}
