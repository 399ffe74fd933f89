/*
 * Checks that a swipe handed to Swipe gives the chicken's Rigidbody a hop only while
 * CollisionDetection reports ground, in a scene built by hand rather than opened.
 */
using UnityEngine;
using Xunit;

public class HopTests : EngineTest
{
    [Fact]
    public void SwipesHopOnlyWhileGrounded()
    {
        new GameObject("LevelLoad").AddComponent<LevelLoad>();
        new GameObject("Saucer") { tag = "UFO" };
        GameObject chicken = new GameObject("Chicken") { tag = "Player" };
        Rigidbody rb = chicken.AddComponent<Rigidbody>();
        chicken.AddComponent<Animator>();
        CollisionDetection col = chicken.AddComponent<CollisionDetection>();
        GameObject manager = new GameObject("GameManager");
        manager.AddComponent<GameManager>().player = chicken;
        manager.AddComponent<Swipe>();
        Engine.Step();
        col.isGround = true;

        Program.Swipe("up");
        Assert.Equal(new Vector3(0, 6, 3.3f), rb.velocity);
        // Velocity is zeroed between swipes so each assertion sees one hop alone: up gives (0, 6,
        // 3.3) and left adds -2.5 in x.
        rb.velocity = new Vector3();
        Program.Swipe("left");
        Assert.Equal(new Vector3(-2.5f, 6, 3.3f), rb.velocity);

        rb.velocity = new Vector3();
        col.isGround = false;
        Program.Swipe("right");
        Assert.Equal(new Vector3(), rb.velocity);
    }
}
