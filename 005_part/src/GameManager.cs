using UnityEngine;
using UnityEngine.Events;
using Fenrilor;
using TMPro;
using DG.Tweening;

public class GameManager : Singleton<GameManager>
{

    /// <summary>
    /// Listeners receive the new value through OnTidinessChange.
    /// </summary>
    public float Tidiness;
    public UnityAction<float> OnTidinessChange;
    public UnityAction<int> OnHealthChange;
    public UnityAction<bool> OnCreateMess;

    public TextMeshProUGUI timerText;

    public UnityAction OpenDoorEvent;
    public UnityAction CloseDoorEvent;

    /// <summary>
    /// True means the mom sprite applies.
    /// </summary>
    public UnityAction<bool> BossChangeIsMom;

    public void AssignMessable(Messable messable)
    {
    }

    public void OnBossMoveEnd(bool isMom, bool isAngry)
    {
    }

    public void BossTurnEnd()
    {
    }
}
