using UnityEngine;

public class CharacterAnimatorController : MonoBehaviour
{
    /// <summary>
    /// These strings must match the animation state names in the Animator controller exactly, or
    /// lookups by name find nothing.
    /// </summary>
    public const string k_Idle = "Idle";
    public const string k_Run = "Drunk Run Forward";
    public const string k_Punch = "Right Hook";

    public void PlayIdle()
    {
    }

    public void PlayRun()
    {
    }

    public void PlayPunch()
    {
    }
}
