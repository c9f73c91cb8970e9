/*
 * Registers a Unity editor property drawer for inspecting serialized Timer fields.
 */
using UnityEditor;
using UnityEngine;

namespace Fenrilor.Timers.Editor
{
	[CustomPropertyDrawer(typeof(Timer))]
	public class TimerDrawer : PropertyDrawer
	{
	}
}
