// Stand-in for Unity's scene loading.
using System;
namespace UnityEngine.SceneManagement;

public struct Scene { public int buildIndex; }

public static class SceneManager
{
    public static Scene GetActiveScene() => new Scene();
    /// <summary>
    /// Only prints the index where Unity would load that scene, and GetActiveScene here always
    /// reports 0.
    /// </summary>
    public static void LoadScene(int buildIndex) => Console.WriteLine("load scene " + buildIndex);
}
