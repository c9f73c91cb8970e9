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

    public Boss boss;
    public float turnTime;
    public int health;

    private readonly List<Messable> _messables = new List<Messable>();
    private float _timeLeft;

    //methods
    private void Start()
    {
        _timeLeft = turnTime;
    }

    /// <summary>
    /// Counts the turn down, showing the whole seconds left; the boss comes when it runs out.
    /// </summary>
    private void Update()
    {
        if (_timeLeft <= 0)
            return;

        _timeLeft -= Time.deltaTime;
        timerText.text = Mathf.CeilToInt(_timeLeft).ToString();
        if (_timeLeft <= 0)
            boss.Move();
    }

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
    /// An angry boss costs a health; at 0 health the level starts again, else the boss goes back after a second.
    /// </summary>
    public void OnBossMoveEnd(bool isMom, bool isAngry)
    {
        OpenDoorEvent?.Invoke();
        BossChangeIsMom?.Invoke(isMom);
        if (isAngry)
        {
            health--;
            OnHealthChange?.Invoke(health);
        }

        if (health <= 0)
            FadingDisplay.Instance.FadeIn(LevelManager.Instance.LoadLevel);
        else
            DOVirtual.DelayedCall(1, boss.MoveBack);
    }

    public void BossTurnEnd()
    {
        CloseDoorEvent?.Invoke();
        _timeLeft = turnTime;
    }
}
