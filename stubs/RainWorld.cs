// Stand-in for the host (the game, its generated On.* hooks, BepInEx): only the members the plug-in uses.
using System;

namespace BepInEx
{
    public class BaseUnityPlugin { }

    public class BepInPlugin(string GUID, string Name, string Version) : Attribute { }
}

namespace On
{
    public static class RainWorld
    {
        public delegate void orig_OnModsInit(global::RainWorld self);
        public static Action<orig_OnModsInit, global::RainWorld> OnModsInit;
    }
}

namespace On.Music
{
    public static class MultiplayerDJ
    {
        public delegate void orig_Update(global::Music.MultiplayerDJ self);
        public static Action<orig_Update, global::Music.MultiplayerDJ> Update;
    }
}

namespace Music
{
    public class MultiplayerDJ
    {
        public ChallengeMeta ChallengeMeta;
        /// <summary>
        /// Hooks get an orig that does nothing here, unlike the game, where orig runs the DJ's own
        /// update.
        /// </summary>
        public void Update() => On.Music.MultiplayerDJ.Update?.Invoke(_ => { }, this);
    }
}

public class RainWorld
{
    public void OnModsInit() => On.RainWorld.OnModsInit?.Invoke(_ => { }, this);
}

public class ChallengeMeta
{
    public int challengeNumber;
    public bool musicMuted;
}
