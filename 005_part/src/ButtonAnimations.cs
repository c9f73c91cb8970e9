using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using DG.Tweening;
using TMPro;

/// <summary>
/// Needs an EventSystem and a raycast target to receive pointer callbacks.
/// </summary>
public class ButtonAnimations : MonoBehaviour, IPointerEnterHandler, IPointerExitHandler
{
    
    public void OnPointerEnter(PointerEventData eventData)
    {
    }
    
    public void OnPointerExit(PointerEventData eventData)
    {
    }
}
