namespace Fenrilor.DataPacks.SaveDir
{
    /// <summary>
    /// A saved value of type T and the default it goes back to.
    /// </summary>
    public class Savable<T> : SavableDataObjectBase
    {
        public T value;
        public T defaultValue;

        public override void ResetToDefault()
        {
            value = defaultValue;
        }
    }
}
