namespace Fenrilor.Editor.Tabs
{
    /// <summary>
    /// What the tabs window shows of a tab.
    /// </summary>
    public class TabData
    {
        public string name;
        public string[] selectKey;

        public TabData()
        {
        }

        public TabData(string name)
        {
            this.name = name;
        }
    }
}
