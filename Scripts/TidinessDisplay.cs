/*
 * Maps tidiness 0–100 to an image fill of 0–1, so a tidiness of 75 gives a fill of 0.75.
 */
using UnityEngine;
using UnityEngine.UI;

public class TidinessDisplay : MonoBehaviour
{
    public Image image;

    //methods

    private void Awake()
    {
        GameManager.Instance.OnTidinessChange += ChangeTidiness;
    }

    public void ChangeTidiness(float tidiness)
    {
        image.fillAmount = tidiness / 100;
    }
}
