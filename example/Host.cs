using System;
using System.Linq;
using System.Threading;
using UnityEngine;

/// <summary>
/// The host's part in the level: runs frames and plays the physics engine's part through the
/// stand-in's contacts. The chicken lands on the start platform on the first frame; a hop (an upward
/// velocity while not kinematic) leaves the tile under it and, a second later, lands in the lane of
/// its sideways velocity: on the saw there, else on the tile of the newest row, with its worm.
/// </summary>
public static class Host
{
    static GameObject chicken, under;
    static Vector3 landing;
    static bool hopping, beamed;

    /// <summary>Frames for that long; on a clock they keep its pace, so that a web request can answer meanwhile.</summary>
    public static void Run(float seconds, bool clock = false)
    {
        for (float t = 0; t < seconds; t += 1f / 60)
        {
            Frame();
            if (clock) Thread.Sleep(1000 / 60);
        }
    }

    public static void Frame()
    {
        Engine.Step();
        if (Engine.sceneIndex != 4) return;
        GameObject player = GameObject.FindGameObjectWithTag("Player");
        if (player != chicken)
        {
            chicken = player;
            beamed = false;
            landing = chicken.transform.position;
            Land(GameObject.Find("StartPlatform"));
            return;
        }
        GameObject saucer = GameObject.FindWithTag("UFO");
        if (saucer != null && !beamed && Vector3.Distance(saucer.transform.position, chicken.transform.position + Vector3.up * 3.5f) <= 0.2f)
        {
            beamed = true;
            Engine.Contact(saucer, chicken, true, true);
        }
        Rigidbody rb = chicken.GetComponent<Rigidbody>();
        if (!hopping && rb.velocity.y > 0 && !rb.isKinematic && chicken.GetComponent<Collider>().enabled && Time.timeScale > 0)
        {
            hopping = true;
            Hop(rb);
            hopping = false;
        }
    }

    static void Hop(Rigidbody rb)
    {
        Vector3 lane = new Vector3(Math.Sign(rb.velocity.x) * 3, 0, 0);
        Touch(under, false);
        Vector3 from = chicken.transform.position, to = landing + lane + new Vector3(0, -10, 4);
        for (int i = 1; i <= 60; i++)
        {
            if (rb.isKinematic) return;
            chicken.transform.position = Vector3.Lerp(from, to, i / 60f);
            Frame();
        }
        GameObject saw = At(landing + lane + new Vector3(0, -8, 2), "Destere");
        if (saw != null)
        {
            Console.WriteLine("hit " + saw.name);
            chicken.transform.position = saw.transform.position;
            Engine.Contact(chicken, saw, false, true);
            return;
        }
        GameObject worm = At(landing + lane + new Vector3(0, -9.5f, 4), "Loot", "SiyahSolucan", "YesilSolucan", "MaviSolucan", "PembeSolucan");
        rb.velocity = new Vector3();
        Land(At(to, "Platform"));
        if (worm == null) return;
        Console.WriteLine("ate " + worm.name);
        Engine.Contact(worm, chicken, true, true);
    }

    static void Land(GameObject tile)
    {
        if (tile == null) return;
        Console.WriteLine("landed on " + tile.name);
        under = tile;
        chicken.transform.position = landing = tile.transform.position;
        Touch(tile, true);
    }

    /// <summary>A contact with the tile begins or ends, and with a fire grill's trigger beside it.</summary>
    static void Touch(GameObject tile, bool enter)
    {
        if (tile == null) return;
        Engine.Contact(chicken, tile, false, enter);
        if (tile.GetComponents<Collider>().Any(c => c.isTrigger)) Engine.Contact(chicken, tile, true, enter);
    }

    static GameObject At(Vector3 position, params string[] tags) =>
        tags.SelectMany(GameObject.FindGameObjectsWithTag).FirstOrDefault(g => Vector3.Distance(g.transform.position, position) < 0.01f);
}
