using UnityEngine;
using Fenrilor;

/// <summary>
/// Implementers react when an object is messed or cleaned.
/// Implementers react to a state change after it happens.
/// </summary>
public interface IMessable
{
    void OnMessed();
    void OnCleaned();
}
