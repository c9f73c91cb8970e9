// Stand-in for the outline package (EPOOutline), which cannot be had here: no drawing; enabled shows the outline.
using UnityEngine;

namespace EPOOutline
{
    public class Outlinable : MonoBehaviour { }
}
