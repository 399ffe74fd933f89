using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>The engine stand-in's state is static: each test starts from a clean engine.</summary>
public abstract class EngineTest
{
    protected EngineTest()
    {
        Engine.Reset();
    }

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
