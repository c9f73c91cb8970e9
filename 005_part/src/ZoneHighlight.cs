using EPOOutline;
using UnityEngine;

/// <summary>
/// Both components are added automatically so lookups for them succeed.
/// </summary>
[RequireComponent(typeof(Interactable), typeof(Outlinable))]
public class ZoneHighlight : MonoBehaviour
{

    public void OnZoneEnter()
    {
        
    }

    public void OnZoneExit()
    {

    }
}
