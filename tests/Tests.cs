/*
 * Checks that Settings reads the STRETCHSCALE_SETTINGS node, either through the addon or through
 * Load, and that bad values are replaced. Settings state is static, so each test first clears its
 * private loaded flag.
 */
#:package xunit.v3@3.2.2
#:project ../src/StretchScale
using System.Reflection;
using StretchScale;
using Xunit;
using static StretchScale.Settings;

public class SettingsTests
{
    public SettingsTests()
    {
        typeof(Settings).GetField("loaded", BindingFlags.NonPublic | BindingFlags.Static)!.SetValue(null, false);
    }

    [Fact]
    public void MainMenuStartLoadsSettings()
    {
        GameDatabase.Instance = new GameDatabase { new ConfigNode { name = "STRETCHSCALE_SETTINGS", ["minScale"] = "0.5", ["maxScale"] = "4", ["scaleChildrenDefault"] = "true" } };
        new StretchScaleAddon().Start();
        Assert.Equal(new[] { 0.5f, 4f }, new[] { MinScale, MaxScale });
        Assert.True(ScaleChildrenDefault);
    }

    [Fact]
    public void LoadPutsBackSafeValuesOnce()
    {
        // A Load with no database is expected not to count, because the next Load still reads the
        // node.
        GameDatabase.Instance = null;
        Load();
        var node = new ConfigNode { name = "STRETCHSCALE_SETTINGS", ["minScale"] = "0", ["maxScale"] = "NaN", ["incrementLarge"] = "0", ["incrementSmall"] = "-1", ["incrementSlide"] = "0" };
        GameDatabase.Instance = new GameDatabase { node };
        Load();
        // Expected fallbacks: a zero minScale gives 0.001, a NaN maxScale gives ten times that,
        // and the invalid increments give 0.25, 0.05 and 0.001.
        Assert.Equal(new[] { 0.001f, 0.001f * 10f, 0.25f, 0.05f, 0.001f }, new[] { MinScale, MaxScale, IncrementLarge, IncrementSmall, IncrementSlide });
        node["minScale"] = "2";
        Load();
        Assert.Equal(0.001f, MinScale);
    }
}
