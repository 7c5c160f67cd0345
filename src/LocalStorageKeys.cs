/*
 * Gathers the string names under which values are kept in local storage, so every reader and
 * writer of an entry uses the same name. ROTSecuredLocalStorage reads IMPORTANT_KEYS and HASH_KEY
 * from here to decide which values feed its integrity hash.
 */
using Welnoren;
using UnityEngine;
public class LocalStorageKeys
{
    public static readonly string GOOGLE_PLAY_ID = "google_play_id";
    public static readonly string IS_KEY_CHAIN_ACCESSIBLE = "keychain";

    public const string IS_BG_MUSIC_ON = "IS_BG_MUSIC_ON";
    public const string IS_SOUND_FX_ON = "IS_SOUND_FX_ON";

    public const string IS_DETAILED_STATS_ENABLED = "detailed_stats";

    public const string APNS_TOKEN = "apns_token";
    public const string GCM_TOKEN = "gcm_token";
    public const string ADP_TOKEN = "adp_token";

    public const string PUSH_NOTIF_SHOWN = "userPushPermissionShownKey";

    /// <summary>
    /// These entries are const fields, so referring to them before their declarations still yields
    /// their values; static readonly fields used this way would still be null at this point.
    /// </summary>
    public static readonly string[] MigrationKeysToIgnore = {
        PlayerFacebookId,
        PlayerFacebookToken,
        PlayerPushNotification,
    };

    #region Important Keys - Part of Game State

    /// <summary>
    /// GetSerializedDataForHash joins these keys' values in this order, so reordering or adding
    /// keys changes the hash and makes ValidateStorage fail against a previously saved HASH_KEY.
    /// While the array is empty, the hash covers no stored values.
    /// </summary>
    public static readonly string[] IMPORTANT_KEYS = {
    };

    public const string PlayerObjectKey = "PlayerObjectKey";
    public const string PlayerFacebookId = "PlayerFacebookIdKey";
    public const string PlayerFacebookToken = "PlayerFacebookTokenKey";
    public const string PlayerPushNotification = "PlayerPushNotificationKey";
    public const string InstalledDate = "InstalledDate";
    public const string LastAppVersion = "LastAppVersion";
    public const string IsFistTime = "IsFirstTimeKey";
    public const string IsRegistered = "IsRegisteredKey";
    public const string LastClearedCacheTimeKey = "LastClearedCacheTimeKey";
    /// <summary>
    /// Its stored name is "InstalledDateKey", so it is a separate entry from InstalledDate
    /// ("InstalledDate").
    /// </summary>
    public const string INSTALLED_DATE = "InstalledDateKey";

    #endregion

    #region Settings

    public const string IsSoundOnKey = "IsSoundOn";
    public const string IsSoundFXOnKey = "IsSoundFXOn";
    public const string IsBatterySaverModeOn = "IsBatterySaverModeOn";
    public const string IsGraphicsSettingsHighKey = "IsGraphicsSettingsHigh";

    #endregion

    /// <summary>
    /// SaveWithHash writes this through base.SetString, so saving the hash never starts another
    /// rehash.
    /// </summary>
    public const string HASH_KEY = "hash_key";
    public const string PUSH_NOTIFICATION_TOKEN = "push_notification_token";
    public const string HAVE_ASKED_PERMISSION_FOR_APNS_POPUP = "hv_askd_pmsn_fr_apns";
    public const string HAVE_ASKED_PERMISSION_FOR_APNS_POPUP_ON_REGISTER = "hv_askd_pmsn_fr_apns_on_rgstr";
    public const string USER_PERMITTED_PUSH_NOTIFICATIONS = "usr_prmtd_notif";

    public const string GLOBAL_LOCALISATION_FLAG = "lcs";
    public const string AUTO_LANGUAGE_DETECTION_FLAG = "adl";
    public const string USER_SELECTED_LANGUAGE_CODE = "USER_SELECTED_LANGUAGE_CODE";

    // === GAME CENTER ====

    public const string GAME_CENETER_IGNORE = "game_center_ignore";
    public const string GAME_CENTER_ID = "game_center_id";
    public const string  GAMECENTER_WAIT_FOR_CALLBACK = "gamecenter_callback";

    // ==== GAMEHUB ===
    public const string IS_GAMEHUB_CONNECTED = "is_gamehub_connected";

    /// <summary>
    /// This is a format template: string.Format with 3 gives "permission_popup_key3", one entry per
    /// argument.
    /// </summary>
    public const string PERMISSION_POPUP_KEY = "permission_popup_key{0}";

    public const string HasClaimedTutorialReward = "HasClaimedTutorialReward";
}
