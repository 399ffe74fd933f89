/*
 * Tests the main menu reached from the boot scene: lives and rewarded ads, level buttons that
 * follow levelNo, unlock and reset, the first-time scene, the unlock after each finished level and
 * the character choice. The asserts fix the scene indexes: 0 boot, 1 menu, 2 the first-time scene,
 * 3 character choice and 4 the level.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.UI;
using Xunit;

public class MenuTests : EngineTest
{
    /// <summary>From the boot scene to the main menu, as the game starts.</summary>
    static void Boot()
    {
        Open(0);
        Host.Run(0.5f);
        // Half a second in the boot scene is enough for it to move on to the menu.
        Assert.Equal(1, Engine.sceneIndex);
    }

    static LevelLoad Settings() => GameObject.Find("LevelLoad").GetComponent<LevelLoad>();

    static bool Unlocked(string button) => GameObject.Find(button).GetComponent<Button>().interactable;

    [Fact]
    public void LivesShowOrAnAdEarnsOne()
    {
        Boot();
        FailUIScript fail = GameObject.Find("FailUI").GetComponent<FailUIScript>();
        // With no lives the ad screens show while the heart screen stays hidden and its count
        // empty; one watched ad gives 1 life and swaps the screens.
        Assert.True(fail.watchAdsScreen.activeSelf && fail.watchAdsScreenBtn.activeSelf);
        Assert.False(fail.heartScreen.activeSelf);
        Assert.Equal("", fail.anaCanText.text);
        Tap("WatchAd");
        Host.Frame();
        Assert.Equal(1, PlayerPrefs.GetInt("mainCan"));
        Assert.True(fail.heartScreen.activeSelf);
        Assert.False(fail.watchAdsScreen.activeSelf || fail.watchAdsScreenBtn.activeSelf);
        Assert.Equal("1", fail.anaCanText.text);
    }

    [Fact]
    public void OnlyAFinishedAdBelowTenLivesAddsALife()
    {
        Boot();
        FailUIScript fail = GameObject.Find("FailUI").GetComponent<FailUIScript>();
        // Skipped and failed results add nothing, and at 10 lives an ad adds nothing either.
        Advertisement.ReportNext(ShowResult.Skipped);
        fail.ShowAd();
        Advertisement.ReportNext(ShowResult.Failed);
        fail.ShowAd();
        Assert.Equal(0, PlayerPrefs.GetInt("mainCan"));
        PlayerPrefs.SetInt("mainCan", 10);
        fail.ShowAd();
        Assert.Equal(10, PlayerPrefs.GetInt("mainCan"));
    }

    [Fact]
    public void LevelSelectUnlocksAndLoadsTheLevel()
    {
        PlayerPrefs.SetInt("levelNo", 3);
        PlayerPrefs.SetInt("mainCan", 2);
        PlayerPrefs.SetInt("LootDevam", 1);
        Boot();
        // levelNo 3 unlocks Level1 to Level3; Level3 sets level 3, target 3 and next level 4,
        // clears LootDevam, and the level scene loads on the next frame.
        Assert.True(Unlocked("Level1") && Unlocked("Level3"));
        Assert.False(Unlocked("Level4"));
        Tap("Level3");
        Assert.Equal((3, 3, 4), (Settings().lvlNumara, Settings().finalLootNumber, Settings().nextLevelValue));
        Assert.Equal(0, PlayerPrefs.GetInt("LootDevam"));
        Host.Frame();
        Assert.Equal(4, Engine.sceneIndex);
        Assert.Equal(3, GameObject.Find("Chicken").GetComponent<CollisionDetection>().finalLootNumber);
        GameObject.Find("LevelManager").GetComponent<LevelManager>().BacktoMainMenu();
        Host.Frame();
        Assert.Equal(1, Engine.sceneIndex);
    }

    [Fact]
    public void WithoutLivesNoLevelLoads()
    {
        // Lives are left unset, so the menu reads none: neither Level2 nor Characters leaves the
        // menu, and the target stays 0.
        PlayerPrefs.SetInt("levelNo", 2);
        Boot();
        Tap("Level2");
        Host.Frame();
        Assert.Equal(1, Engine.sceneIndex);
        Assert.Equal(0, Settings().finalLootNumber);
        Tap("Characters");
        Host.Frame();
        Assert.Equal(1, Engine.sceneIndex);
    }

    [Fact]
    public void UnlockAndResetChangeTheButtons()
    {
        PlayerPrefs.SetInt("levelNo", 2);
        Boot();
        // Unlock raises levelNo by one (2 to 3) and Reset brings it back to 1; at 46 Unlock leaves
        // it unchanged.
        Tap("Unlock");
        Assert.Equal(3, PlayerPrefs.GetInt("levelNo"));
        Assert.True(Unlocked("Level3"));
        Assert.False(Unlocked("Level4"));
        Tap("Reset");
        Assert.Equal(1, PlayerPrefs.GetInt("levelNo"));
        Assert.True(Unlocked("Level1"));
        Assert.False(Unlocked("Level2") || Unlocked("Level3"));
        PlayerPrefs.SetInt("levelNo", 46);
        // Booting again makes the menu read the new levelNo.
        Boot();
        Tap("Unlock");
        Assert.Equal(46, PlayerPrefs.GetInt("levelNo"));
    }

    [Fact]
    public void PlayOpensTheFirstTimeSceneOnceThenLevelOne()
    {
        PlayerPrefs.SetInt("mainCan", 1);
        Boot();
        // The first Play opens scene 2; after Go, Play sets level 1 and opens the level scene.
        Tap("Play");
        Host.Frame();
        Assert.Equal(2, Engine.sceneIndex);
        Tap("Go");
        Host.Frame();
        Tap("Play");
        Assert.Equal(1, Settings().lvlNumara);
        Host.Frame();
        Assert.Equal(4, Engine.sceneIndex);
    }

    [Fact]
    public void FinishingEachLevelUnlocksTheNext()
    {
        for (int n = 1; n <= 45; n++)
        {
            Restart();
            CollisionDetection col = Play(n);
            PlayerPrefs.SetInt("levelNo", n);
            // One worm short of each level's target, one more worm must raise levelNo from n to n
            // + 1, for all 45 levels.
            col.lootNumber = col.finalLootNumber - 1;
            Engine.Contact(Place(col.loot, new Vector3(0, 50, 0)), col.gameObject, true, true);
            Assert.Equal(n + 1, PlayerPrefs.GetInt("levelNo"));
        }
    }

    [Fact]
    public void CharacterChoiceSlidesTheRowAndSavesTheHero()
    {
        PlayerPrefs.SetInt("mainCan", 1);
        Boot();
        Tap("Characters");
        Host.Frame();
        Assert.Equal(3, Engine.sceneIndex);
        CharacterChoose choose = GameObject.Find("CharacterChoose").GetComponent<CharacterChoose>();
        GameObject[] heroes = GameObject.FindGameObjectsWithTag("Player");
        // Heroes stand 5 apart under a shared parent, and Select starts disabled.
        Assert.Equal(new float[] { 0, 5, 10 }, heroes.Select(h => h.transform.position.x));
        Assert.All(heroes, h => Assert.Equal(choose.parent.transform, h.transform.parent));
        Assert.False(choose.select.interactable);

        void Press(KeyCode key)
        {
            Input.Press(key);
            Host.Run(1);
        }
        // Left at the first hero moves nothing; three rights stop at the third hero, the parent at
        // -10 putting hero 2 at world x 0.
        Press(KeyCode.LeftArrow);
        Assert.Equal(0f, choose.parent.transform.position.x);
        Press(KeyCode.RightArrow);
        Press(KeyCode.RightArrow);
        Press(KeyCode.RightArrow);
        Assert.Equal(-10f, choose.parent.transform.position.x);
        Assert.Equal(0f, heroes[2].transform.position.x);
        Assert.True(choose.select.interactable);
        // Select saves hero 2 and is disabled by the next frame; moving away enables it again, and
        // Back returns to the menu.
        Tap("Select");
        Assert.Equal(2, PlayerPrefs.GetInt("hero"));
        Host.Frame();
        Assert.False(choose.select.interactable);
        Press(KeyCode.LeftArrow);
        Assert.True(choose.select.interactable);
        Tap("Back");
        Host.Frame();
        Assert.Equal(1, Engine.sceneIndex);
    }
}
