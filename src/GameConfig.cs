/*
 * Collects compile-time identifiers for the Android package, push sender, analytics tracking,
 * Adjust events and Google Play achievements in one static holder.
 */
using UnityEngine;

public class GameConfig
{
    /// <summary>
    /// Titan_BundleIdentifier is the only package id here with a different value.
    /// </summary>
    public const string Titan_BundleIdentifier = "com.example.toonsquad";

    public const string Jalrivia_BundleIdentifier = "com.bandainamcoent.google.cartoonclash";

    /// <summary>
    /// Welnoren_GCMSenderId, JALVABEX_GCMSenderId and GCMSenderId hold the same value.
    /// </summary>
    public const string Welnoren_GCMSenderId = "YOUR_GCM_SENDER_ID";

    public const string JALVABEX_GCMSenderId = "YOUR_GCM_SENDER_ID";

    public const string GA_AndroidTrackingId = "YOUR_GA_ANDROID_TRACKING_ID";
    public const string GA_IOSTrackingId = "YOUR_GA_IOS_TRACKING_ID";

    public const string APP_NAME = "Cartoon Squad";
    /// <summary>
    /// BundleIdentifier, AppId, Android_AppId and Jalrivia_BundleIdentifier hold the same package
    /// id. Change them together.
    /// </summary>
    public const string BundleIdentifier = "com.bandainamcoent.google.cartoonclash";

    public const string GCMSenderId = "YOUR_GCM_SENDER_ID";

    public const string IAPKey = "YOUR_GOOGLE_PLAY_LICENSE_KEY";

    public const string AppId = "com.bandainamcoent.google.cartoonclash";

    public const string Android_AppId = "com.bandainamcoent.google.cartoonclash";

    public const string IOS_AppId = "YOUR_IOS_APP_ID";

    /// <summary>
    /// adjustToken and the tokens below it are Adjust identifiers, with one ADJUST_ constant per
    /// tracked event kind.
    /// </summary>
    public const string adjustToken = "YOUR_ADJUST_APP_TOKEN";

    public const string allRevToken = "YOUR_ADJUST_ALL_REVENUE_TOKEN";

    public const string ADJUST_PVE_EVENT = "YOUR_ADJUST_PVE_EVENT_TOKEN";
    public const string ADJUST_PLACEBUILDING_EVENT = "YOUR_ADJUST_PLACEBUILDING_EVENT_TOKEN";
    public const string ADJUST_UPGRADEBUILDING_EVENT = "YOUR_ADJUST_UPGRADEBUILDING_EVENT_TOKEN";
    public const string ADJUST_PVP_EVENT = "YOUR_ADJUST_PVP_EVENT_TOKEN";

    /// <summary>
    /// Achievement id strings for Google Play Games; GameHubManager.UnlockAchievement and
    /// IncrementAchievment pass such ids on only while the player is signed in.
    /// </summary>
    public class GooglePlayAchievementIds
    {
        public const string MoneyMakerId = "YOUR_MONEY_MAKER_ACHIEVEMENT_ID";
        public const string OilTycoonId = "YOUR_OIL_TYCOON_ACHIEVEMENT_ID";
        public const string MakeOverId = "YOUR_MAKE_OVER_ACHIEVEMENT_ID";
        public const string ExplorerId = "YOUR_EXPLORER_ACHIEVEMENT_ID";
        public const string HalfwayThereId = "YOUR_HALFWAY_THERE_ACHIEVEMENT_ID";
    }
}
