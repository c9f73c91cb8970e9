// Stand-in for TextMesh Pro (TMPro), which cannot be had here: a text whose content the example prints.
using UnityEngine;

namespace TMPro
{
    public class TextMeshProUGUI : MonoBehaviour
    {
        public string text { get; set; }
    }
}
