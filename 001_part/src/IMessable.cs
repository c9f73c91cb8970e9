using UnityEngine;
using Fenrilor;

/// <summary>
/// Implementers react when an object is messed or cleaned.
/// </summary>
public interface IMessable
{
    void OnMessed();
    void OnCleaned();
}
