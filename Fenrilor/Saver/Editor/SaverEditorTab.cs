/*
 * Defines an editor tab that describes itself to the tab system through a TabData holding a
 * display name and one select key.
 */
using Fenrilor.Editor.Tabs;

namespace Fenrilor.Saver.Editor
{
    public class SaverEditorTab : Tab
    {
        public override void OnGUI()
        {
        }

        public override TabData TabInfo()
        {
            // Each call builds a new TabData, so callers never share one instance.
            return new TabData 
            {
                name = "Voxel Saver",
                selectKey = new string[]{"3f222322ee3f94f25a5d82494841ddb5"}
            };
        }
    }
}
