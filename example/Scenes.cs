/*
 * Builds each scene by creating GameObjects, adding the game's components, and filling the fields
 * and button listeners that the editor would otherwise set. Register maps build indices 0 to 4 to
 * these builders in Engine.scenes. Engine.Load calls the builder after removing the objects that
 * are not kept, then wakes the new components. Each builder first clears panels, and Panel adds
 * every panel it makes, inactive, so the status line lists only this scene's panels. Prefab takes
 * its objects out of the scene list, so only their copies get frames.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The game's scenes by build index, built from the real scripts and wired as the editor would
/// wire them: each holds only the objects that its scripts look up or are handed, and its buttons.
/// </summary>
public static class Scenes
{
    /// <summary>The panels of the scene last built, for the status line.</summary>
    public static readonly List<GameObject> panels = new List<GameObject>();

    public static void Register()
    {
        Engine.scenes[0] = Boot;
        Engine.scenes[1] = MainMenu;
        Engine.scenes[2] = FirstTime;
        Engine.scenes[3] = Characters;
        Engine.scenes[4] = Level;
    }

    static void Boot()
    {
        panels.Clear();
        Add<LevelLoad>("LevelLoad");
        LoadingScript loading = Add<LoadingScript>("Loading");
        // The loading panel is a child of the Loading object and starts inactive, so the slider
        // inside it stays inactive in the hierarchy until the panel is shown.
        loading.loadingObject = Panel("LoadingPanel", loading.gameObject);
        loading.slider = Add<Slider>("LoadingSlider", loading.loadingObject);
        loading.sceneIndexLoading = 1;
    }

    static void MainMenu()
    {
        panels.Clear();
        mainMenuUI ui = Add<mainMenuUI>("UIManager");
        // Five Texts named Top1 to Top5, one per rank.
        ui.highscoreText = Enumerable.Range(1, 5).Select(i => Add<Text>("Top" + i)).ToArray();
        ui.nameInput = Add<InputField>("NameInput");
        Btn("SaveName", ui.SaveName);
        // In this scene FailUIScript sits on an object of its own. In the level scene it sits on
        // the game-over panel.
        Lives(new GameObject("FailUI"));
        LevelManager levels = Add<LevelManager>("LevelManager");
        // Each of the 46 buttons loads its own level number and then requests scene 4. Each lambda
        // captures its own i, so button 7 loads level 7.
        levels.butons = Enumerable.Range(1, 46).Select(i => Btn("Level" + i, () => { levels.LevelYukle(i); levels.NextLevel(4); })).ToArray();
        Add<ChickenDance>("Chicken");
        Btn("Play", levels.sadeceIlkLevel);
        Btn("Unlock", levels.LevelAc);
        Btn("Reset", levels.sifirla);
        Btn("Characters", () => levels.NextLevel(3));
        // LevelLoad is found by name only when the button is tapped. It is the object made by
        // Boot, so Find succeeds here only if that object was kept across loads.
        Btn("Leaderboard", () => GameObject.Find("LevelLoad").GetComponent<LevelLoad>().DownloadHigh());
    }

    static void FirstTime()
    {
        panels.Clear();
        Btn("Go", Add<firstSceneGo>("FirstScene").GoFirst);
        Add<ChickenDance>("Chicken");
    }

    static void Characters()
    {
        panels.Clear();
        CharacterChoose choose = Add<CharacterChoose>("CharacterChoose");
        // Three hero prefabs tagged Player, kept out of the scene until copied.
        choose.characters = Enumerable.Range(0, 3).Select(i => Prefab("Hero" + i, "Player")).ToArray();
        choose.parent = new GameObject("Heroes");
        choose.select = Btn("Select", choose.SelectCharacter);
        Btn("Back", () => choose.NextScene(1));
    }

    static void Level()
    {
        panels.Clear();
        // The Player tag is how Host and Status find the chicken.
        GameObject chicken = new GameObject("Chicken") { tag = "Player" };
        chicken.AddComponent<Rigidbody>();
        chicken.AddComponent<Collider>();
        chicken.AddComponent<AudioSource>();
        PlayerHealth health = chicken.AddComponent<PlayerHealth>();
        CollisionDetection col = chicken.AddComponent<CollisionDetection>();
        col.anim = chicken.AddComponent<Animator>();
        col.smoke = Add<ParticleSystem>("Smoke", chicken);
        col.stars = Add<ParticleSystem>("Stars", chicken);
        col.hearts = Add<ParticleSystem>("Hearts", chicken);
        col.lootNumberText = Add<Text>("Worms");
        col.hand = Panel("Hand");
        col.gm = Add<GameManager>("GameManager");
        col.gm.player = chicken;
        col.gm.gameObject.AddComponent<Swipe>();
        // The prefabs carry the tags Host.At searches: Platform for tiles, Destere for saws, and
        // Loot plus four worm tags for worms.
        col.platform = Prefab("Platform", "Platform");
        col.mangal = Prefab("Grill", "Platform");
        col.fireMangal = Prefab("FireGrill", "Platform");
        col.fireMangal.AddComponent<DamageScript>();
        // A second Collider, set as a trigger. Host.Touch also sends trigger enter and exit when a
        // tile has one, so copies of the fire grill get both kinds of contact.
        col.fireMangal.AddComponent<Collider>().isTrigger = true;
        col.destere = Prefab("Saw", "Destere");
        col.destere.AddComponent<DestereRotate>().speed = 1;
        col.loot = Prefab("Worm", "Loot");
        col.siyahSolucan = Prefab("BlackWorm", "SiyahSolucan");
        col.yesilSolucan = Prefab("GreenWorm", "YesilSolucan");
        col.maviSolucan = Prefab("BlueWorm", "MaviSolucan");
        col.pembeSolucan = Prefab("PinkWorm", "PembeSolucan");

        GameObject saucer = new GameObject("Saucer") { tag = "UFO" };
        // Host beams the chicken once the saucer comes within 0.2 of the point 3.5 above the
        // chicken.
        saucer.transform.position = new Vector3(0, 8, -8);
        saucer.AddComponent<Collider>().isTrigger = true;
        FollowChicken follow = saucer.AddComponent<FollowChicken>();
        follow.target = chicken.transform;
        follow.light = new GameObject("Beam").transform;
        follow.light.parent = saucer.transform;
        Add<CameraFollow>("Camera").transform.position = new Vector3(0, 6, -5.3f);
        // A scene object, not a prefab. Host finds it by this name and lands the chicken on it in
        // the level's first frame.
        new GameObject("StartPlatform") { tag = "Platform" }.AddComponent<Collider>();
        Add<FinalLoot>("Target").gameObject.AddComponent<Text>();

        GameObject levelButtons = new GameObject("LevelButtons");
        // The level buttons sit inactive under LevelButtons, with empty listeners, so LevelManager
        // gets its butons array here but a click on one of them does nothing.
        levelButtons.SetActive(false);
        LevelManager levels = Add<LevelManager>("LevelManager");
        levels.butons = Enumerable.Range(1, 46).Select(i => Btn("Level" + i, () => { }, levelButtons)).ToArray();
        health.gameOverScreen = Panel("GameOverPanel");
        // FailedPanel lies under GameOverPanel, so it is active in the hierarchy only while both
        // are active.
        health.failedGo = Panel("FailedPanel", health.gameOverScreen);
        Lives(health.gameOverScreen);
        Btn("Retry", () => levels.NextLevel(4), health.gameOverScreen);
        Btn("Menu", levels.BacktoMainMenu, health.gameOverScreen);
        health.levelCompleteScreen = Panel("LevelCompletePanel");
        // The score Text lies inside the level-complete panel, so it becomes active only when
        // PlayerHealth.endLevel shows that panel.
        col.ScoreTextNumber = Add<Text>("Score", health.levelCompleteScreen);
        Btn("Menu", levels.BacktoMainMenu, health.levelCompleteScreen);
        Btn("Sound", col.sesAcKapa);
        Add<ChickenDance>("DancingChicken");
        // A start-up event in the editor starts the chase.
        follow.gogo();
    }

    /// <summary>FailUIScript with its lives Text, its panels and its watch-ad button.</summary>
    static void Lives(GameObject host)
    {
        // The host may be a plain object or a panel. The heart and watch-ad panels become its
        // children and start inactive.
        FailUIScript fail = host.AddComponent<FailUIScript>();
        fail.heartScreen = Panel("HeartPanel", host);
        fail.anaCanText = Add<Text>("Lives", fail.heartScreen);
        fail.watchAdsScreen = Panel("WatchAdPanel", host);
        // The script keeps the button's GameObject, not the Button.
        fail.watchAdsScreenBtn = Btn("WatchAd", fail.ShowAd, host).gameObject;
    }

    static GameObject Obj(string name, GameObject parent)
    {
        GameObject go = new GameObject(name);
        if (parent != null) go.transform.parent = parent.transform;
        return go;
    }

    static T Add<T>(string name, GameObject parent = null) where T : Component, new() => Obj(name, parent).AddComponent<T>();

    static Button Btn(string name, Action click, GameObject parent = null)
    {
        Button button = Add<Button>(name, parent);
        // Each Btn call makes a fresh Button, so every button holds exactly this one listener.
        button.onClick.AddListener(click);
        return button;
    }

    static GameObject Panel(string name, GameObject parent = null)
    {
        GameObject panel = Obj(name, parent);
        // Panels start hidden, so Status lists only those the scripts switch on.
        panel.SetActive(false);
        panels.Add(panel);
        return panel;
    }

    static GameObject Prefab(string name, string tag)
    {
        // Taking the object out of Engine's list means it gets no Awake, Start or Update of its
        // own. The Collider is added to the prefab afterwards, so copies made from it carry one.
        GameObject prefab = Engine.Prefab(new GameObject(name) { tag = tag });
        prefab.AddComponent<Collider>();
        return prefab;
    }
}
