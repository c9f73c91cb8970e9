using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The image shows momSprite or dadSprite.
/// </summary>
public class WhoIsDisplay : MonoBehaviour
{
    public Image image;
    public Sprite momSprite;
    public Sprite dadSprite;
}
