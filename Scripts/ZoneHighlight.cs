using UnityEngine;
using EPOOutline;

/// <summary>
/// Unity adds Interactable and Outlinable if they are missing.
/// Both components are added automatically so lookups for them succeed.
/// </summary>
[RequireComponent(typeof(Interactable), typeof(Outlinable))]
public class ZoneHighlight : MonoBehaviour
{
    private Outlinable _outlinable;

    //methods
    private void Awake()
    {
        var interactable = GetComponent<Interactable>();
        interactable.OnEnterZone += OnZoneEnter;
        interactable.OnExitZone += OnZoneExit;
        _outlinable = GetComponent<Outlinable>();
    }

    public void OnZoneEnter()
    {
        _outlinable.enabled = true;
    }
        
    public void OnZoneExit()
    {
        _outlinable.enabled = false;
    }
}
