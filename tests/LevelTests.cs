/*
 * Tests the level scene opened with Play, through CollisionDetection: rows spawned on landing,
 * which tile and worm a row gets, what each worm does to the count and health, saw and fire grill
 * damage, the saucer's chase and the level's buttons. Events are fed with Engine.Contact, time
 * passes with Engine.Run, Engine.Step or Host.Run, and Random.InitState fixes the draws where a
 * test depends on them.
 */
using System.Linq;
using UnityEngine;
using Xunit;
using Object = UnityEngine.Object;
using Random = UnityEngine.Random;

public class LevelTests : EngineTest
{
    static Vector3 Pos(string name) => GameObject.Find(name).transform.position;

    /// <summary>
    /// The worm copy is placed at y 50, away from every row, and started before the contact.
    /// </summary>
    static void Eat(CollisionDetection col, GameObject worm) =>
        Engine.Contact(Place(worm, new Vector3(0, 50, 0)), col.gameObject, true, true);

    [Fact]
    public void LandingSpawnsTheNextRowAndLevelOneTeaches()
    {
        Random.InitState(1);
        CollisionDetection col = Play(1);
        Assert.Null(GameObject.FindWithTag("UFO"));
        Assert.True(col.hand.activeSelf);
        Assert.Equal(100, col.lootChance);
        Vector3[] row = GameObject.FindGameObjectsWithTag("Platform").Where(t => t.name != "StartPlatform")
            .Select(t => t.transform.position).OrderBy(p => p.x).ToArray();
        // Level 1's first row is three tiles 3 apart in x, at y -10 and z 4.
        Assert.Equal(new[] { new Vector3(-3, -10, 4), new Vector3(0, -10, 4), new Vector3(3, -10, 4) }, row);

        // Setting cSwipe stands for a swipe up; one frame later the chicken sits on the middle
        // tile, the next row appears 10 lower at y -20, and one worm sits 0.5 above it.
        col.gm.GetComponent<Swipe>().cSwipe = Swipe.SwipeDir.Up;
        Host.Frame();
        Assert.Equal(new Vector3(0, -10, 4), col.transform.position);
        Assert.Equal(3, GameObject.FindGameObjectsWithTag("Platform").Count(t => t.transform.position.y == -20));
        Assert.Single(GameObject.FindGameObjectsWithTag("Loot"), w => w.transform.position.y == -19.5f);
    }

    [Fact]
    public void RowsFollowTheLevelThresholds()
    {
        CollisionDetection col = Play(2);
        GameObject start = GameObject.Find("StartPlatform");
        // Each landing on the start platform spawns one row; clone counts before and after give
        // what that row added.
        void Land(string tile, int tiles, string worm, int worms)
        {
            int before = Count(tile), wormsBefore = Count(worm);
            Engine.Contact(col.gameObject, start, false, true);
            Assert.Equal(before + tiles, Count(tile));
            Assert.Equal(wormsBefore + worms, Count(worm));
        }
        // A lootChance of -1 is never met, so these rows carry no worm; platBaslangıc 0 gives
        // three Grill copies, mangalBaslangıc 0 three FireGrill copies, and testereValue 100 one
        // Saw.
        col.lootChance = -1;
        col.platBaslangıc = 0;
        Land("Grill(Clone)", 3, "Worm(Clone)", 0);
        col.mangalBaslangıc = 0;
        Land("FireGrill(Clone)", 3, "Worm(Clone)", 0);
        col.testereValue = 100;
        Land("Saw(Clone)", 1, "Worm(Clone)", 0);
        col.lootChance = 100;
        // With lootChance 100 the worm kind is tried in turn: normalSolucYuzde, siyahSolucanYuzde,
        // yesilSolucYuzde, maviSolucYuzde; setting each to -1 moves the pick on, pink comes when
        // all four are -1, and lootChance -1 still gives none.
        col.normalSolucYuzde = 1000;
        Land("Saw(Clone)", 1, "Worm(Clone)", 1);
        col.normalSolucYuzde = -1;
        col.siyahSolucanYuzde = col.yesilSolucYuzde = col.maviSolucYuzde = 1000;
        Land("Saw(Clone)", 1, "BlackWorm(Clone)", 1);
        col.siyahSolucanYuzde = -1;
        Land("Saw(Clone)", 1, "GreenWorm(Clone)", 1);
        col.yesilSolucYuzde = -1;
        Land("Saw(Clone)", 1, "BlueWorm(Clone)", 1);
        col.maviSolucYuzde = -1;
        Land("Saw(Clone)", 1, "PinkWorm(Clone)", 1);
        col.lootChance = -1;
        Land("Saw(Clone)", 1, "PinkWorm(Clone)", 0);
    }

    [Fact]
    public void WormsCountAndHealUntilTheTargetEndsTheLevel()
    {
        CollisionDetection col = Play(3);
        PlayerHealth health = col.GetComponent<PlayerHealth>();
        PlayerPrefs.SetInt("BestScore", 1000);
        // Two seconds pass first so Time.timeSinceLevelLoad, the score's divisor, is well above
        // zero.
        Engine.Run(2);
        health.currentHealth = 50;
        // A plain worm counts 1 and heals 10 (50 to 60), blue counts 1, green costs 10 health,
        // pink heals 20 and counts nothing, so 2 of the target 3 is not enough.
        Eat(col, col.loot);
        Assert.Equal((1, 60f), (col.lootNumber, health.currentHealth));
        Eat(col, col.maviSolucan);
        Assert.Equal((2, 60f), (col.lootNumber, health.currentHealth));
        Eat(col, col.yesilSolucan);
        Assert.Equal((2, 50f), (col.lootNumber, health.currentHealth));
        Eat(col, col.pembeSolucan);
        Assert.Equal((2, 70f), (col.lootNumber, health.currentHealth));
        Assert.False(col.GetComponent<PlayerHealth>().levelCompleteScreen.activeSelf);

        // Black counts 2 and heals 15, reaching 4 of 3: the level ends, levelNo becomes 4, time
        // stops, and round(4 * 85 / t) * 150, about 170 * 150 = 25500 near t = 2, is added to
        // BestScore.
        Eat(col, col.siyahSolucan);
        Assert.Equal((4, 85f), (col.lootNumber, health.currentHealth));
        Assert.Equal(4, PlayerPrefs.GetInt("levelNo"));
        Assert.True(health.levelCompleteScreen.activeSelf);
        Assert.Equal(0f, Time.timeScale);
        int score = Mathf.RoundToInt(4 * 85f / Time.timeSinceLevelLoad) * 150;
        Assert.True(score > 0);
        Assert.Equal("Your Score : " + score, col.ScoreTextNumber.text);
        Assert.Equal(1000 + score, PlayerPrefs.GetInt("BestScore"));
        Assert.Equal("4", col.lootNumberText.text);
    }

    [Fact]
    public void HealsSnapToFullAndLevelNoIsNeverLowered()
    {
        CollisionDetection col = Play(1);
        PlayerPrefs.SetInt("levelNo", 9);
        PlayerHealth health = col.GetComponent<PlayerHealth>();
        // 95 plus a heal of 10 stops at 100; finishing level 1 would give levelNo 2, lower than 9,
        // so 9 stays.
        health.currentHealth = 95;
        Eat(col, col.loot);
        Assert.Equal(100f, health.currentHealth);
        Assert.Equal(9, PlayerPrefs.GetInt("levelNo"));
        Assert.True(health.levelCompleteScreen.activeSelf);
    }

    [Fact]
    public void SawHitTumblesCostsALifeAndShowsTheFailPanels()
    {
        CollisionDetection col = Play(2);
        Rigidbody rb = col.GetComponent<Rigidbody>();
        // A saw contact disables the collider, frees the constraints, spins the chicken at -100
        // about x, throws it up at 5 and takes a life (3 to 2); the fail panels come between 1.9
        // and 2.1 seconds later.
        Engine.Contact(col.gameObject, Place(col.destere, new Vector3(0, -8, 2)), false, true);
        Assert.False(col.GetComponent<Collider>().enabled);
        Assert.Equal(RigidbodyConstraints.None, rb.constraints);
        Assert.Equal(new Vector3(-100, 0, 0), rb.angularVelocity);
        Assert.Equal(5f, rb.velocity.y);
        Assert.Equal(2, PlayerPrefs.GetInt("mainCan"));
        PlayerHealth health = col.GetComponent<PlayerHealth>();
        Engine.Run(1.9f);
        Assert.False(health.gameOverScreen.activeSelf);
        Engine.Run(0.2f);
        Assert.True(health.gameOverScreen.activeSelf && health.failedGo.activeSelf);
        Assert.Equal(0f, Time.timeScale);
    }

    [Fact]
    public void FireGrillBurnsWhileTheChickenStaysOnIt()
    {
        CollisionDetection col = Play(2);
        PlayerHealth health = col.GetComponent<PlayerHealth>();
        GameObject grill = Place(col.fireMangal, new Vector3(0, -10, 4));
        Engine.Contact(col.gameObject, grill, false, true);
        // The two contacts together cost 10 at once, staying costs about 20 a second, and the
        // contact with false last stops the burning.
        Engine.Contact(col.gameObject, grill, true, true);
        Assert.Equal(90f, health.currentHealth);
        Engine.Run(1);
        Assert.InRange(health.currentHealth, 69.5f, 70.5f);
        Engine.Contact(col.gameObject, grill, true, false);
        Engine.Run(1);
        Assert.InRange(health.currentHealth, 69.5f, 70.5f);
    }

    [Fact]
    public void SawsSpinOneWayOrTheOther()
    {
        Random.InitState(3);
        CollisionDetection col = Play(2);
        // Seed 3 and ten saws give both directions: after one second each z is near +90 or -90.
        GameObject[] saws = Enumerable.Range(0, 10).Select(i => Object.Instantiate(col.destere, new Vector3(i, 0, 0), Quaternion.identity)).ToArray();
        Engine.Run(1);
        float[] spins = saws.Select(s => s.transform.eulerAngles.z).ToArray();
        Assert.Contains(spins, z => z > 80 && z < 100);
        Assert.Contains(spins, z => z < -80 && z > -100);
    }

    [Fact]
    public void SaucerChasesAndKidnapsTheChicken()
    {
        CollisionDetection col = Play(5);
        Transform saucer = GameObject.FindWithTag("UFO").transform, beam = saucer.GetComponent<FollowChicken>().light;
        // While the saucer is away its beam's y scale stays below 1 and it closes in; about 3
        // seconds in it kidnaps the chicken and a life is lost.
        float gap = Vector3.Distance(saucer.position, col.transform.position);
        Host.Run(1);
        Assert.True(Vector3.Distance(saucer.position, col.transform.position) < gap);
        Assert.True(beam.localScale.y < 1);
        Assert.False(col.gm.isKidnapped);
        Host.Run(2);
        Assert.True(col.gm.isKidnapped);
        Assert.Equal(2, PlayerPrefs.GetInt("mainCan"));
        Vector3 before = col.transform.position;
        // A swipe during the kidnap stays unhandled in cSwipe while the chicken rises and turns;
        // two seconds more bring the fail panels.
        col.gm.GetComponent<Swipe>().cSwipe = Swipe.SwipeDir.Up;
        Host.Run(0.5f);
        Assert.Equal(Swipe.SwipeDir.Up, col.gm.GetComponent<Swipe>().cSwipe);
        Assert.True(col.transform.position.y > before.y);
        Assert.NotEqual(0f, col.transform.eulerAngles.y);
        Host.Run(2);
        Assert.True(col.GetComponent<PlayerHealth>().gameOverScreen.activeSelf);
    }

    [Fact]
    public void SaucerIsFasterOnHigherLevelsStopsOnStoppAndBeamsOverTheChicken()
    {
        float Closed(int level, bool stop)
        {
            // Each measure restarts the engine, opens the level afresh and moves one step; level
            // 20's step must exceed 1.5 times level 2's, and stopp makes it zero.
            Restart();
            Play(level);
            FollowChicken follow = GameObject.FindWithTag("UFO").GetComponent<FollowChicken>();
            if (stop) follow.stopp();
            Vector3 start = follow.transform.position;
            Engine.Step();
            return Vector3.Distance(start, follow.transform.position);
        }
        Assert.True(Closed(20, false) > Closed(2, false) * 1.5f);
        Assert.Equal(0f, Closed(20, true));

        Transform saucer = GameObject.FindWithTag("UFO").transform, beam = saucer.GetComponent<FollowChicken>().light;
        // With the saucer 3.5 above the chicken, the beam's y scale grows in one step.
        saucer.position = GameObject.Find("Chicken").transform.position + Vector3.up * 3.5f;
        float height = beam.localScale.y;
        Engine.Step();
        Assert.True(beam.localScale.y > height);
    }

    [Fact]
    public void TargetShowsAndSoundToggles()
    {
        CollisionDetection col = Play(3);
        // Target shows the level's target count, 3 on level 3, and Sound toggles mute on the
        // chicken's AudioSource.
        Assert.Equal("3", GameObject.Find("Target").GetComponent<UnityEngine.UI.Text>().text);
        Tap("Sound");
        Assert.True(col.GetComponent<AudioSource>().mute);
        Tap("Sound");
        Assert.False(col.GetComponent<AudioSource>().mute);
    }
}
