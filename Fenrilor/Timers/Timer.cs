using System;

namespace Fenrilor.Timers
{
    /// <summary>
    /// A timer field that TimerDrawer shows in the inspector.
    /// </summary>
    [Serializable]
    public class Timer
    {
    }
}
