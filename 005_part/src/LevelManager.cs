using UnityEngine;
using Fenrilor;
using UnityEngine.SceneManagement;

/// <summary>
/// A scene-wide single instance through Singleton.
/// </summary>
public class LevelManager : Singleton<LevelManager>
{
    public void LoadNextLevel()
    {
    }
    public void LoadLevel()
    {
    }
}
