// Stands in for the Google Play Games plugin (Prime31). There is no games service behind it: the
// player is signed out until authenticate, which signs in a local test player; achievements are kept
// in memory (steps, unlocked or revealed); the achievements view goes to the log.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Prime31
{
    public partial class GPGPlayerInfo
    {
        public string name;
        public string playerId;
    }

    public static partial class GPGManager
    {
        public static event Action<string> authenticationSucceededEvent;
        public static event Action<string> authenticationFailedEvent;
        public static event Action userSignedOutEvent;

        internal static void SignedIn(string playerId) { if (authenticationSucceededEvent != null) authenticationSucceededEvent(playerId); }
        internal static void SignedOut() { if (userSignedOutEvent != null) userSignedOutEvent(); }
    }

    public static partial class PlayGameServices
    {
        static GPGPlayerInfo player;
        static readonly Dictionary<string, string> achievements = new Dictionary<string, string>();   // id: its state

        public static bool isSignedIn() { return player != null; }

        public static void authenticate()
        {
            player = new GPGPlayerInfo { name = "Test Player", playerId = "g00000000000000000001" };
            GPGManager.SignedIn(player.playerId);
        }

        public static void signOut()
        {
            if (player == null) return;
            player = null;
            GPGManager.SignedOut();
        }

        public static GPGPlayerInfo getLocalPlayerInfo() { return player; }

        public static void showAchievements() { Debug.Log("[PlayGames] achievements: " + string.Join(", ", achievements)); }

        public static void incrementAchievement(string achievementId, int numSteps)
        {
            achievements.TryGetValue(achievementId, out string state);
            if (state == "unlocked") return;
            int.TryParse(state, out int steps);
            achievements[achievementId] = (steps + numSteps).ToString();
        }

        public static void unlockAchievement(string achievementId, bool showsCompletionNotification) { achievements[achievementId] = "unlocked"; }

        public static void revealAchievement(string achievementId) { if (!achievements.ContainsKey(achievementId)) achievements[achievementId] = "revealed"; }
    }
}
