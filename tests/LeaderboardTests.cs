/*
 * Tests the upload of a finished level's score and the menu's download of the top rows against the
 * in-memory Leaderboard server. Each test starts its own server on a free port and sets
 * HttpClient's default proxy to it, so requests to the made-up host leaderboard.test land there.
 * Until keeps running frames, because the answers arrive while frames run.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Threading;
using UnityEngine;
using UnityEngine.UI;
using Xunit;
using Object = UnityEngine.Object;

public class LeaderboardTests : EngineTest, IDisposable
{
    readonly Leaderboard server;

    /// <summary>The replacement on a free port, and the proxy setting pointed at it.</summary>
    public LeaderboardTests()
    {
        int port = FreePort();
        server = new Leaderboard(port);
        HttpClient.DefaultProxy = new WebProxy("http://127.0.0.1:" + port);
    }

    public void Dispose() => server.Dispose();

    static int FreePort()
    {
        // Port 0 lets the system pick a free port; it is released again before the server binds
        // it, so it is free only at that moment.
        TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        int port = ((IPEndPoint)probe.LocalEndpoint).Port;
        probe.Stop();
        return port;
    }

    string Board() => new HttpClient().GetStringAsync("http://leaderboard.test/lb/code/pipe/").Result;

    /// <summary>Runs frames on a clock until the condition holds, or five seconds have passed.</summary>
    static void Until(Func<bool> done)
    {
        Stopwatch clock = Stopwatch.StartNew();
        while (!done() && clock.ElapsedMilliseconds < 5000)
        {
            Host.Frame();
            Thread.Sleep(5);
        }
    }

    static Text[] Rows() => GameObject.Find("UIManager").GetComponent<mainMenuUI>().highscoreText;

    /// <summary>From the boot scene to the menu, the name saved, level 1 finished, back to the menu.</summary>
    void FinishLevelOne(string name)
    {
        // One life lets the level load, and a best score of 700 lets the first test see it rise.
        PlayerPrefs.SetInt("mainCan", 1);
        PlayerPrefs.SetInt("BestScore", 700);
        Open(0);
        Host.Run(0.5f);
        if (name != null)
        {
            GameObject.Find("NameInput").GetComponent<InputField>().text = name;
            Tap("SaveName");
        }
        Tap("Level1");
        Host.Run(1);
        CollisionDetection col = GameObject.Find("Chicken").GetComponent<CollisionDetection>();
        // Level 1's target is one worm, so this single contact finishes the level before Menu is
        // tapped.
        Engine.Contact(Object.Instantiate(col.loot, new Vector3(0, 9, 0), Quaternion.identity), col.gameObject, true, true);
        Tap("Menu");
        Host.Frame();
    }

    [Fact]
    public void AFinishedLevelUploadsAndTheMenuShowsTheTopFive()
    {
        new HttpClient().GetStringAsync("http://leaderboard.test/lb/code/add/bob/999999").Wait();
        new HttpClient().GetStringAsync("http://leaderboard.test/lb/code/add/cem/1").Wait();
        FinishLevelOne("Ada L");
        int best = PlayerPrefs.GetInt("BestScore");
        Assert.True(best > 700);
        Until(() => Board().Contains("Ada L"));
        // Only three entries exist, so row 3 must keep its text: rows past the board's length are
        // left alone.
        Rows()[3].text = "kept";
        Tap("Leaderboard");
        Until(() => Rows()[0].text != "");
        Assert.Equal(new[] { "<b>bob</b> : 999999", "<b>Ada L</b> : " + best, "<b>cem</b> : 1", "kept", "" }, Rows().Select(r => r.text));
    }

    [Fact]
    public void WithoutASavedNameNothingIsSent()
    {
        FinishLevelOne(null);
        Host.Run(0.3f, true);
        Assert.Equal("", Board());
    }

    [Fact]
    public void AFailedDownloadLeavesTheRows()
    {
        Open(0);
        Host.Run(0.5f);
        Rows()[0].text = "before";
        // A port freed just now has no listener, so the download fails.
        HttpClient.DefaultProxy = new WebProxy("http://127.0.0.1:" + FreePort());
        Tap("Leaderboard");
        Host.Run(1, true);
        Assert.Equal("before", Rows()[0].text);
    }
}
