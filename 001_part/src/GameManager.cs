using System.Collections.Generic;
using System.Linq;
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

    private readonly List<Messable> _messables = new List<Messable>();

    //flow
    public void AssignMessable(Messable messable)
    {
        _messables.Add(messable);
        messable.OnMess.AddListener(OnMess);
        ChangeTidiness();
    }

    private void OnMess(bool isMessing)
    {
        ChangeTidiness();
        OnCreateMess?.Invoke(isMessing);
    }

    /// <summary>
    /// The percent of the assigned messables that are not messed.
    /// </summary>
    private void ChangeTidiness()
    {
        Tidiness = MathV.GetPercentage(_messables.Count(messable => !messable.IsMessed), 0, _messables.Count);
        OnTidinessChange?.Invoke(Tidiness);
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
