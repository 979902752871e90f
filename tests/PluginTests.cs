/*
 * Checks that waking the plugin by reflection, as the host does, logs its load line and registers
 * a suit whose body model comes from the bundle, and that populating assets twice leaves the first
 * loaded bundle in place.
 */
using System;
using System.IO;
using System.Reflection;
using ModelReplacement;
using Xunit;

public class PluginTests
{
    [Fact]
    public void StartRegistersSuitWithBundleModel()
    {
        var log = new StringWriter();
        // Sends console output to the writer so the stub logger's load line can be checked.
        Console.SetOut(log);
        typeof(Plugin).GetMethod("Awake", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(new Plugin(), null);

        Assert.Contains("Plugin com.zenbevan.WeskerRE4 is loaded!", log.ToString());
        Assert.Equal("Wesker RE4", ModelReplacementAPI.PutOnSuit("Albert Wesker RE4").replacementModel.name);
    }

    [Fact]
    public void SecondPopulateKeepsFirstBundle()
    {
        Assets.PopulateAssets();
        var first = Assets.MainAssetBundle;
        Assets.PopulateAssets();

        // Same instance, not merely an equal one.
        Assert.Same(first, Assets.MainAssetBundle);
    }
}
