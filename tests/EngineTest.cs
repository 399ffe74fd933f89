using UnityEngine;
using UnityEngine.UI;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>The engine stand-in's state is static: each test starts from a clean engine.</summary>
public abstract class EngineTest
{
    protected EngineTest()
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

    protected static void Tap(string name) => GameObject.Find(name).GetComponent<Button>().Click();

    /// <summary>A drag of the finger across the screen, and one frame more for GameManager to read it.</summary>
    protected static void Drag(float dx, float dy)
    {
        Input.Mouse(true, new Vector3(500, 500, 0));
        Engine.Step();
        Input.Mouse(false, new Vector3(500 + dx, 500 + dy, 0));
        Engine.Step();
        Engine.Step();
    }
}
