/*
 * Runs the example's entry point with three arguments while capturing console output, then inits
 * mods again and expects one Update hook and only challenge 70 unmuted.
 */
using System;
using System.IO;
using System.Reflection;
using Xunit;

public class ExampleTests
{
    [Fact]
    public void ExampleUnmutesOnlyChallenge70AndHooksUpdateOnce()
    {
        // A fixed newline keeps the expected string the same on every platform.
        var output = new StringWriter { NewLine = "\n" };
        Console.SetOut(output);
        Assembly.Load("example").EntryPoint.Invoke(null, new object[] { new[] { "70", "69", "arena" } });
        new RainWorld().OnModsInit();
        Assert.Single(On.Music.MultiplayerDJ.Update.GetInvocationList());
        Assert.Equal("70: music muted False\n69: music muted True\narena: music muted False\n", output.ToString());
    }
}
