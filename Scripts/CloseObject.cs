/*
 * Messable calls these through IMessable: when messed, messedObject is shown and cleanedObject
 * hidden, and the reverse when cleaned.
 */
using Fenrilor;
using UnityEngine;

public class CloseObject : MonoBehaviour, IMessable
{
    public GameObject messedObject;
    public GameObject cleanedObject;

    public void OnCleaned()
    {
        messedObject.SetActive(false);
        cleanedObject.SetActive(true);
    }

    public void OnMessed()
    {
        messedObject.SetActive(true);
        cleanedObject.SetActive(false);
    }
}
