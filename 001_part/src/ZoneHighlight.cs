using UnityEngine;
using EPOOutline;

/// <summary>
/// Unity adds Interactable and Outlinable if they are missing.
/// </summary>
[RequireComponent(typeof(Interactable), typeof(Outlinable))]
public class ZoneHighlight : MonoBehaviour
{
    //methods
    public void OnZoneEnter()
    {

    }
        
    public void OnZoneExit()
    {

    }
}
