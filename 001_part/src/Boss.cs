using DG.Tweening;
using UnityEngine;

/// <summary>
/// Methods have empty bodies, so calling them does nothing yet.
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
