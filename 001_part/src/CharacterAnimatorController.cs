using UnityEngine;

public class CharacterAnimatorController : MonoBehaviour
{
    /// <summary>
    /// These strings must match the animator state names exactly, spaces included.
    /// </summary>
    public const string k_Idle = "Idle";
    public const string k_Run = "Drunk Run Forward";
    public const string k_Punch = "Right Hook";

    //methods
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
