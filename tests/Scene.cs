using System;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>The scene as Unity's player stand-in loads it, driven by the player's typed lines.</summary>
public class Scene
{
    public readonly Dodeo dodeo = UnityPlayer.LoadScene();

    public string Do(params string[] lines)
    {
        foreach (string line in lines) UnityPlayer.Do(dodeo, line);
        return Screen;
    }

    public string Screen { get { return UnityPlayer.Screen(dodeo, "test"); } }
}
