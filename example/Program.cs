// Start: the host's part (BepInEx enables the plug-in, the game inits its mods), then a DJ frame per argument.
using System;
using System.Reflection;
using Unmute70;

typeof(UnmuteChallenge70).GetMethod("OnEnable", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(new UnmuteChallenge70(), null);
new RainWorld().OnModsInit();
foreach (var arg in args)
{
    var dj = new Music.MultiplayerDJ();
    if (int.TryParse(arg, out var number)) dj.ChallengeMeta = new ChallengeMeta { challengeNumber = number, musicMuted = true };
    dj.Update();
    Console.WriteLine($"{arg}: music muted {dj.ChallengeMeta?.musicMuted ?? false}");
}
