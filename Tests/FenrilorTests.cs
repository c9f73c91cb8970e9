using System;
using Fenrilor;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// These tests share static state (Host, Scenes, singletons), so the assembly turns off parallel
/// runs.
/// </summary>
public class FenrilorTests
{
    public FenrilorTests()
    {
        // An empty scene gives each test fresh host state without the game's objects.
        Host.Scenes = new Action[] { () => { } };
        Host.LoadScene(0);
    }

    [Fact]
    public void GetWaitKeepsOneInstancePerTime()
    {
        Assert.Same(Helper.GetWait(0.5f), Helper.GetWait(0.5f));
        Assert.NotSame(Helper.GetWait(0.5f), Helper.GetWait(1));
    }

    [Fact]
    public void GetHashStringIsStableAndEmptyForEmptyInput()
    {
        Assert.Equal(Helper.GetHashString("room"), Helper.GetHashString("room"));
        Assert.NotEqual(Helper.GetHashString("room"), Helper.GetHashString("menu"));
        Assert.Equal("", Helper.GetHashString(""));
        Assert.Equal("", Helper.GetHashString(null));
    }

    [Fact]
    public void FindGivesInterfaceImplementersAndThrowsWhenThereAreNone()
    {
        // While no object implements IMessable, Find throws instead of returning an empty array.
        Assert.Throws<NotSupportedException>(() => Helper.Find<IMessable>());
        var bed = new GameObject("Bed").AddComponent<CloseObject>();
        // The vase's object is inactive, so Find must not return it.
        new GameObject("Vase").AddComponent<ForceAndActivate>().gameObject.SetActive(false);
        Assert.Equal(new IMessable[] { bed }, Helper.Find<IMessable>());
    }

    [Fact]
    public void MathHelpers()
    {
        Assert.Equal(100, MathV.GetPercentage(100));
        Assert.Equal(150, MathV.GetPercentage(150));
        Assert.Equal(25, MathV.GetPercentage(3, 2, 6));
        var product = MathV.CombineColors(new Color(0.5f, 1, 1, 1), new Color(0.5f, 0.5f, 0, 1));
        // Colors multiply channel by channel, e.g. 0.5 × 0.5 = 0.25.
        Assert.Equal(new Color(0.25f, 0.5f, 0, 1), product);
        Assert.Equal(Color.white, MathV.CombineColors());
        for (int i = 0; i < 50; i++)
            Assert.InRange(MathV.GetRandomValue(7, 3), 3, 6);
    }

    [Fact]
    public void SingletonFindsTheSceneInstanceAgainOnceItIsDestroyed()
    {
        var first = new GameObject("Managers").AddComponent<LevelManager>();
        Assert.Same(first, LevelManager.Instance);
        // The singleton renames its object to its type's name.
        Assert.Equal("LevelManager", first.name);
        // Once the first instance is destroyed, Instance must find the new one instead of keeping
        // the old.
        UnityEngine.Object.Destroy(first.gameObject);
        var second = new GameObject("Managers").AddComponent<LevelManager>();
        Assert.Same(second, LevelManager.Instance);
    }
}
