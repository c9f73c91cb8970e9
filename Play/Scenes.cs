// What Unity's scene files would hold: the objects of each scene of the build settings, and the line that
// tells what the open scene's screen shows.
using UnityEngine.SceneManagement;

public static class Scenes
{
    private static readonly string[] _names = { "Menu", "Room" };

    public static void Menu()
    {
    }

    public static void Room()
    {
    }

    public static string Status()
    {
        return _names[SceneManager.GetActiveScene().buildIndex];
    }
}
