/*
 * A BepInEx plugin that hooks Rain World's mod initialization and, from there, the multiplayer
 * DJ's update so that challenge 70 plays its music. OnEnable registers the init hook, which then
 * adds the update hook.
 */
using System.Security.Permissions;
using System.Security;
using BepInEx;

#pragma warning disable
[module: UnverifiableCode]
#pragma warning restore
[assembly:SecurityPermission(SecurityAction.RequestMinimum, SkipVerification = true)]

namespace Unmute70;

[BepInPlugin("unmute70.bririzo", "Unmute Challenge 70", "1.0.0")]
public class UnmuteChallenge70 : BaseUnityPlugin
{
    private bool IsInit;
    
    private void OnEnable()
    {
        On.RainWorld.OnModsInit += RainWorldOnOnModsInit;
    }

    private void RainWorldOnOnModsInit(On.RainWorld.orig_OnModsInit orig, RainWorld self)
    {
        orig.Invoke(self);
        // The flag stops the update hook being added twice if mod initialization runs more than
        // once.
        if (IsInit) return;
        On.Music.MultiplayerDJ.Update += Unmute70;
        IsInit = true;
    }

    private void Unmute70(On.Music.MultiplayerDJ.orig_Update orig, Music.MultiplayerDJ self)
    {
        if (self.ChallengeMeta is not null)
        {
            // The flag is cleared before the original update runs, so that update sees the music
            // as unmuted.
            if (self.ChallengeMeta.challengeNumber == 70) self.ChallengeMeta.musicMuted = false;
        }
        orig.Invoke(self);
    }
}
