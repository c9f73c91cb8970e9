using Fenrilor;
using UnityEngine;
using UnityEngine.Events;
using TMPro;
using DG.Tweening;

public class GameManager : Singleton<GameManager>
{
    /// <summary>
    /// Tidiness is a plain public float with no clamping applied here.
    /// Listeners receive the new value through OnTidinessChange.
    /// </summary>
    public float Tidiness;

    //events
    public UnityAction<float> OnTidinessChange;
    public UnityAction<int> OnHealthChange;
    public UnityAction<bool> OnCreateMess;
    public TextMeshProUGUI timerText;

    public UnityAction OpenDoorEvent;
    public UnityAction CloseDoorEvent;

    /// <summary>
    /// The bool passed says whether the boss is mom.
    /// True means the mom sprite applies.
    /// </summary>
    public UnityAction<bool> BossChangeIsMom;

    //methods

    //flow
    public void AssignMessable(Messable messable)
    {
    }

    /// <summary>
    /// Currently empty, so the move-end flags are ignored.
    /// </summary>
    public void OnBossMoveEnd(bool isMom, bool isAngry)
    {
    }

    public void BossTurnEnd()
    {
    }
}
