namespace Fenrilor.Editor.Tabs
{
    /// <summary>
    /// A page of the tabs window.
    /// </summary>
    public abstract class Tab
    {
        /// <summary>
        /// Called when the page is picked in the window.
        /// </summary>
        public virtual void OnSelected()
        {
        }

        public abstract void OnGUI();

        public abstract TabData TabInfo();
    }
}
