/*
 * Two xUnit tests drive scenes through the base class's Open, Host and Tap helpers, checking the
 * scene index, the slider value and the time scale.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;
using Object = UnityEngine.Object;

public class SceneTests : EngineTest
{
    [Fact]
    public void BootFillsTheSliderAndOpensTheMenu()
    {
        Open(0);
        Slider slider = Object.FindObjectsOfType<Slider>().Single();
        // At most 30 frames, stopping once the index leaves 0, so a stalled boot fails the asserts
        // instead of looping forever.
        for (int frame = 0; frame < 30 && Engine.sceneIndex == 0; frame++) Host.Frame();
        Assert.Equal(1f, slider.value);
        Assert.Equal(1, Engine.sceneIndex);
        Assert.NotNull(GameObject.Find("UIManager"));
        Host.Frame();
        Assert.Equal(0, Count("LoadingPanel"));
        // Reopening scene 0 must still leave exactly one LevelLoad.
        Open(0);
        Assert.Single(Object.FindObjectsOfType<LevelLoad>());
    }

    [Fact]
    public void FirstSceneRestoresTimeRocksTheChickenAndGoesToTheMenu()
    {
        Engine.Load(2);
        // Zeroing it first lets the check below show that the scene itself restores it.
        Time.timeScale = 0;
        Host.Run(1);
        Assert.Equal(1f, Time.timeScale);
        Assert.NotEqual(0f, GameObject.Find("Chicken").transform.eulerAngles.y);
        Tap("Go");
        Host.Frame();
        Assert.Equal(1, Engine.sceneIndex);
    }
}
