using Fenrilor.DataPacks.SaveDir;
using UnityEditor;
using UnityEngine;
using Xunit;

public class EditorTests : PlayTest
{
    [Theory]
    [InlineData("build")]
    [InlineData("menu Fenrilor/Reset Savable Datas")]
    public void SavablesGoBackToTheirDefaults(string command)
    {
        Run(command);
        // Both paths reset the savables to their defaults: Volume 3 becomes 10 and "Ace" becomes
        // "Player".
        Assert.Contains("Assets Volume=10 Nickname=Player", Printed);
    }

    [Fact]
    public void TheSaveFilesTabListsEveryDirectoryWhenSelected()
    {
        Run("tab Save Files");
        Assert.Contains("Voxel Saver | Save Files", Printed);
        Assert.Contains("Saves: saves/", Printed);
        Assert.Contains("Profiles: profiles/", Printed);

        var backups = ScriptableObject.CreateInstance<SaveDirectory>();
        backups.path = "backups/";
        AssetDatabase.CreateAsset(backups, "Assets/Backups.asset");
        // Switching away and back lists again, which picks up the directory made after the first
        // listing.
        Run("tab Voxel Saver", "tab Save Files");
        Assert.Contains("Backups: backups/", Printed);
    }

    [Fact]
    public void EachAssetGetsItsOwnInspector()
    {
        Run("inspect Volume");
        Assert.StartsWith("This is a SaveData Asset.", Printed);
        Run("inspect Saves");
        Assert.StartsWith("This is a Save Directory.", Printed);
    }
}
