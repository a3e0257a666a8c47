using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Plays the game through the scene as the start makes it, with clicks and typing as the console makes them.
public abstract class Play : IDisposable
{
    protected readonly string DataPath = Path.Combine(Path.GetTempPath(), "game-tests-" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;

    protected Play()
    {
        Directory.CreateDirectory(DataPath);
        Environment.SetEnvironmentVariable("GAME_DATA_PATH", DataPath);
        Start();
    }

    // A run of the program: the scene, then its first frames.
    protected void Start()
    {
        Scene.Build();
        Scene.Run(2);
    }

    protected void Do(params string[] lines)
    {
        foreach (string line in lines) Scene.Act(line);
    }

    protected void NewGame(string name = "Alice") => Do("NewGame", "NGNext", "NGNext", "NGNext", "NT=" + name, "OK", "StartGame");

    protected static T Get<T>(string obj) where T : class => GameObject.Find(obj).GetComponent<T>();

    protected static PlayerData Player => Get<PlayerData>("PlayerData");
    protected static Bag Bag => Get<Bag>("PlayerData");

    protected static string[] Open => Scene.Screens().Where(l => l.StartsWith("[")).ToArray();

    protected static string Shown(string element) => Scene.Screens().LastOrDefault(l => l.StartsWith("  " + element + ":"))?.Substring(element.Length + 4);

    protected static void NoExceptions() => Assert.Empty(Engine.Log);

    public void Dispose()
    {
        Directory.Delete(DataPath, true);
    }
}
