using UnityEngine;
using EPOOutline;

/// <summary>
/// Unity adds Interactable and Outlinable if they are missing.
/// Both components are added automatically so lookups for them succeed.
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
