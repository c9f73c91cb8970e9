using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

/// <summary>
/// Swaps between the mom and dad sprites on one image.
/// </summary>
public class WhoIsDisplay : MonoBehaviour
{
    public Image image; // your UI Image component
    public Sprite momSprite; // the sprite to set
    public Sprite dadSprite; // the sprite to set

    //methods
    private void Awake()
    {
        GameManager.Instance.BossChangeIsMom += ChangeSprite;
    }

    private void ChangeSprite(bool isMom)
    {
        image.sprite = isMom ? momSprite : dadSprite;
    }
}
