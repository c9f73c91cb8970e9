using Fenrilor;
using UnityEngine;
using UnityEngine.Events;

public class Messable : Interactable
{
    /// <summary>
    /// Only this class can set IsMessed.
    /// </summary>
    public bool IsMessed { get; private set; }
    public UnityEvent OnMessedUp;
    public UnityEvent OnCleanedUp;

    //Methods

}
