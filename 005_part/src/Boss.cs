using DG.Tweening;
using UnityEngine;

/// <summary>
/// The class name differs from the file name, which Unity requires to match for a MonoBehaviour to
/// attach.
/// </summary>
public class Boss : MonoBehaviour
{
    public void Move()
    {
    }

    public void GetIntoDoor()
    {
    }

    public void MoveBack()
    {
    }
}
