using Xunit;

public class BossTests : PlayTest
{
    public BossTests()
    {
        // Every test starts in the room with its opening fade done.
        Run("click Start", "wait 1");
    }

    [Fact]
    public void TheBossComesToAMessyRoomAndTakesAHealth()
    {
        var screen = Run("enter Vase", "key E", "wait 4");
        // The boss waits at its start (5, 0, 0) with the door closed until the timer runs out.
        Assert.Equal(("6", "3", "5.0,0.0,0.0", "-", "closed"), (screen["timer"], screen["health"], screen["boss"], screen["anim"], screen["door"]));

        screen = Run("wait 6.5");
        Assert.Equal(("0", "Drunk_Run_Forward"), (screen["timer"], screen["anim"]));
        Assert.InRange(Number(screen["boss"].Split(',')[0]), 1, 4);

        screen = Run("wait 1.5");
        // Reaching a messy room costs one health (3 to 2) and opens the door.
        Assert.Equal(("2", "0.0,0.0,0.0", "Right_Hook", "open"), (screen["health"], screen["boss"], screen["anim"], screen["door"]));
        Assert.Contains(screen["who"], new[] { "mom", "dad" });

        screen = Run("wait 3");
        Assert.Equal(("10", "2", "5.0,0.0,0.0", "Idle", "closed"), (screen["timer"], screen["health"], screen["boss"], screen["anim"], screen["door"]));
    }

    [Fact]
    public void ATidyRoomKeepsItsHealth()
    {
        var screen = Run("wait 12");
        Assert.Equal(("3", "0.0,0.0,0.0", "Idle", "open"), (screen["health"], screen["boss"], screen["anim"], screen["door"]));
    }

    [Fact]
    public void LosingTheLastHealthStartsTheRoomAgain()
    {
        Run("enter Vase", "key E", "leave Vase", "enter Bed", "key E");
        // Long enough to lose all three healths. The room then reloads clean with full health and
        // nobody shown.
        var screen = Run("wait 44");
        Assert.Equal(("Room", "3", "100", "clean", "clean", "on", "-"),
            (screen["scene"], screen["health"], screen["tidiness"], screen["Vase"], screen["Bed"], screen["BedMade"], screen["who"]));
    }
}
