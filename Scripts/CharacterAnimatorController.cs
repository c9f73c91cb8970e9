/*
 * Wraps the Animator on the same object so callers can switch straight to the idle, run or punch
 * state by name.
 */
using UnityEngine;

public class CharacterAnimatorController : MonoBehaviour
{
    /// <summary>
    /// These strings must match state names in the Animator controller for Play to switch to them.
    /// </summary>
    public const string k_Idle = "Idle";
    public const string k_Run = "Drunk Run Forward";
    public const string k_Punch = "Right Hook";

    private Animator _animator;

    //methods
    private void Awake()
    {
        _animator = GetComponent<Animator>();
    }

    public void PlayIdle()
    {
        _animator.Play(k_Idle);
    }

    public void PlayRun()
    {
        _animator.Play(k_Run);
    }

    public void PlayPunch()
    {
        _animator.Play(k_Punch);
    }
}
