using UnityEngine;
using Xunit;

public class RoomTests : PlayTest
{
    public RoomTests()
    {
        Run("click Start", "wait 1");
    }

    [Fact]
    public void ThePlayerMessesBothObjectsAndTidiesOne()
    {
        var screen = Run("wait 0.1");
        Assert.Equal(("Room", "100", "1.00"), (screen["scene"], screen["tidiness"], screen["fill"]));

        screen = Run("enter Vase", "key E");
        // Each of the two messables is worth 50 tidiness. Messing the vase pushes it with (0, 2,
        // 3).
        Assert.Equal(("50", "0.50", "messed", "0.0,2.0,3.0"), (screen["tidiness"], screen["fill"], screen["Vase"], screen["Vase.velocity"]));

        screen = Run("leave Vase", "enter Bed", "key E");
        Assert.Equal(("0", "messed", "off", "on"), (screen["tidiness"], screen["Bed"], screen["BedMade"], screen["BedMessy"]));

        // Q switches to tidying. Tidying the vase stops it and puts it back at the origin, even
        // after it was moved.
        screen = Run("leave Bed", "enter Vase", "move Vase 0 3 4", "key Q", "key E");
        Assert.Equal(("no", "50", "clean", "0.0,0.0,0.0"), (screen["messing"], screen["tidiness"], screen["Vase"], screen["Vase.velocity"]));
        Assert.Equal(Vector3.zero, Scenes.Objects["Vase"].transform.position);
        Assert.Equal("messed", screen["Bed"]);
    }

    [Fact]
    public void EWithNoObjectInZoneOrOnAnObjectAlreadyInThatStateChangesNothing()
    {
        // E with nothing in a zone changes nothing, and a second E on the messed vase does not
        // push it again.
        Assert.Equal("100", Run("key E")["tidiness"]);
        Run("enter Vase", "key E");
        var screen = Run("key E");
        Assert.Equal(("50", "0.0,2.0,3.0"), (screen["tidiness"], screen["Vase.velocity"]));
    }

    [Fact]
    public void TheOutlineFollowsTheZoneAndLeavingAnotherZoneKeepsTheObject()
    {
        Assert.Equal(("on", "off"), Outlines(Run("enter Vase")));
        // Leaving a zone that was never entered must keep the vase as the current object.
        var screen = Run("leave Bed", "key E");
        Assert.Equal(("on", "messed"), (screen["Vase.outline"], screen["Vase"]));
        Assert.Equal(("off", "off"), Outlines(Run("leave Vase")));
        // Once no object is in a zone, E does nothing, so the vase stays messed.
        Assert.Equal("messed", Run("key Q", "key E")["Vase"]);
    }

    [Fact]
    public void TheCameraComesBackAtItsSpeed()
    {
        Run("move Camera 2 1 -10");
        // At speed 2, 0.48 s covers 0.96, so x goes from 2 to 1.04, printed as "1.0".
        Assert.Equal("1.0,1.0,-10.0", Run("wait 0.48")["camera"]);
        Assert.Equal("0.0,1.0,-10.0", Run("wait 0.5")["camera"]);
    }

    private static (string, string) Outlines(System.Collections.Generic.Dictionary<string, string> screen) => (screen["Vase.outline"], screen["Bed.outline"]);
}
