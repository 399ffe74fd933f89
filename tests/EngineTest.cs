using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;
using Object = UnityEngine.Object;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>The engine stand-in's state is static: each test starts from a clean engine.</summary>
public abstract class EngineTest
{
    protected EngineTest()
    {
        Restart();
    }

    protected static void Restart()
    {
        Engine.Reset();
        Scenes.Register();
    }

    /// <summary>Opens a scene of the example, and runs its first frame.</summary>
    protected static void Open(int scene)
    {
        Engine.Load(scene);
        Host.Frame();
    }

    /// <summary>Opens level n with lives, as the menu does after the boot scene made LevelLoad.</summary>
    protected static CollisionDetection Play(int level, int lives = 3)
    {
        PlayerPrefs.SetInt("mainCan", lives);
        GameObject levelLoad = new GameObject("LevelLoad");
        Object.DontDestroyOnLoad(levelLoad);
        levelLoad.AddComponent<LevelLoad>().Level1Load(level);
        Open(4);
        return GameObject.Find("Chicken").GetComponent<CollisionDetection>();
    }

    /// <summary>Puts a copy of a prefab into the scene and lets it start.</summary>
    protected static GameObject Place(GameObject prefab, Vector3 position)
    {
        GameObject copy = Object.Instantiate(prefab, position, Quaternion.identity);
        Engine.Step();
        return copy;
    }

    protected static int Count(string name) => Object.FindObjectsOfType<Transform>().Count(t => t.gameObject.name == name);

    protected static void Tap(string name) => GameObject.Find(name).GetComponent<Button>().Click();

}
