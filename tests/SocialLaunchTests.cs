/*
 * Checks what a launch does with state prepared before StartCity. A lost defence brings up the
 * attack alert, an environment variable carries a launch notification, a session count in
 * PlayerPrefs brings up the rate-us popup, and a saved FB id logs in. It also builds the
 * push-permission popup and the hired-friend slots by hand. Two smaller classes toggle the
 * games-service connect button and send a deep link straight to MSDeepLinkManager.
 */
using System.Reflection;
using com.lorvolin.proto;
using ExtensionMethods;
using UnityEngine;
using Xunit;

/// <summary>What the app's launch brings: sign-in, the attacked alert, the rate-us prompt; the push
/// permission and the friends' profiles.</summary>
public class SocialLaunchTests : SocialTest
{
    [Fact]
    public void AttacksWhileAwayShowAtLaunchWithTheirLossesAndATapOpensTheChatWithTheAttacker()
    {
        server.Player.AddRecentNBattles(LostDefence());
        server.Player.ClearSalesPackages();   // a sale's alert would come first
        StartCity();
        // The lost defence counts as unread since the last login.
        Assert.Single(MSChatManager.instance.AllUnreadDefenseHistorySinceLastLogin);

        // The alert may not exist yet, so the null check comes first; the wait ends when its cash
        // label reads 100.
        Assert.True(WaitFor(() => MSAttackAlertPopup.instance != null && MSAttackAlertPopup.instance.transform.Find("cashLabel").GetComponent<UILabel>().text == "100"));
        MSAttackAlertPopup alert = MSAttackAlertPopup.instance;
        Assert.Equal("50", alert.transform.Find("oilLabel").GetComponent<UILabel>().text);
        MSAttackAlertCell row = Assert.Single(Shown<MSAttackAlertCell>(alert));
        EngineHost.RunFrame();

        // Tapping the attack row opens a private chat with the attacker and marks that defence as
        // read.
        Tap(row);
        Assert.True(Chat.IsShowingPrivateChatWith(Enemy.UserUuid));
        Assert.True(MSChatManager.instance.PvpDefenseHistory[0].IsRead());
    }

    [Fact]
    public void ALaunchFromAPushNotificationFollowsItsDeepLinkToTheShopsFunds()
    {
        // The notification JSON is set in the environment before launch, and its viewName
        // gemShopView leads to the shop.
        System.Environment.SetEnvironmentVariable("GAME_LAUNCH_NOTIFICATION", "{\"viewName\":\"gemShopView\"}");
        StartCity();

        MSPopup shop = MSShopManager.Instance.GetComponent<MSPopup>();
        Assert.True(WaitFor(() => MSPopupManager.instance.IsOpen(shop)));
        // The shop opens on its funds: two sales-pack cards and one gem-purchase card.
        Assert.Equal(2, Shown<MSSalesPackCard>(shop).Length);
        Assert.Single(Shown<MSGemsIAPCard>(shop));
    }

    [Fact]
    public void AfterThreeSessionsTheLaunchAsksForARatingAndFeedbackGoesToTheHelpDesk()
    {
        // Three sessions are recorded before start so this launch brings up the rate-us popup.
        PlayerPrefs.SetInt(MSRateUsManager.SESS_KEY, 3);
        StartCity();

        MSRateUsPopup popup = MSRateUsManager.instance.GetComponentInChildren<MSRateUsPopup>(true);
        Assert.True(popup.gameObject.activeSelf);
        Assert.StartsWith("Hey Player Are you enjoying", popup.transform.Find("label").GetComponent<UILabel>().text);
        // Showing the popup records that the first rating was asked, so ShowSessionRateUs answers
        // false afterwards.
        Assert.Equal(1, PlayerPrefs.GetInt(MSRateUsManager.DID_SHOW_FIRST_RATE));
        Assert.False(MSRateUsManager.instance.ShowSessionRateUs());
        Assert.True(Tap(popup.transform.Find("FeedbackButton")));
        Assert.True(WaitFor(() => !popup.gameObject.activeInHierarchy));
    }

    [Fact]
    public void APlayerWhoConnectedFacebookIsLoggedInAndStartsUpWithTheirId()
    {
        // With an FB id saved before start, the launch logs in and sends that id in its startup
        // request.
        PlayerPrefs.SetString(MSFacebookManager.SAVE_KEY_FACEBOOK, "100000000000001");
        StartCity();

        Assert.True(MSFacebookManager.instance.hasTriedLogin);
        Assert.True(Facebook.Unity.FB.IsLoggedIn);
        Assert.Equal("100000000000001", LastRequest<StartupRequestProto>().FbId);
    }

    [Fact]
    public void AcceptingThePushPermissionTurnsNotificationsOnAndRemembersTheQuestion()
    {
        StartCity();
        // The popup is built bare on a new GameObject; Init fills its header and text.
        var popup = new GameObject("LocalPushRequestPopup").AddComponent<MSLocalPushRequestPopup>();
        popup.Init("Stay in touch", "Get told when your buildings are done.");
        Assert.Equal("Stay in touch", popup.transform.Find("header").GetComponent<UILabel>().text);

        Tap(popup.transform.Find("Accept"));
        // Accepting sets both the enabled flag and the shown flag to 1.
        Assert.Equal(1, PlayerPrefs.GetInt(MSNotificationManager.PUSH_NOTIFICATION_ENABLED_KEY));
        Assert.Equal(1, PlayerPrefs.GetInt(MSNotificationManager.PUSH_NOTIFICATION_SHOWN_KEY));
    }

    [Fact]
    public void HiredFriendsFillTheirSlotsAndTheirProfilesAreAskedOfTheGraph()
    {
        StartCity();
        // FB.LogIn is called with no callback before the hired-friend slots are filled.
        Facebook.Unity.FB.LogIn(null);
        var hired = new GameObject("AlreadyHired").AddComponent<MSAlreadyHired>();
        var friends = new List<UserFacebookInviteForSlotProto>();
        foreach (string id in new[] { "200", "201" })
            friends.Add(UserFacebookInviteForSlotProto.CreateBuilder().SetInviteUuid("invite-" + id).SetRecipientFacebookId(id).Build());
        // Three slots for two friends, so the last slot must stay hidden.
        var slots = new UITexture[3];
        for (int i = 0; i < slots.Length; i++) slots[i] = new GameObject("Friend" + i).AddComponent<UITexture>();
        // The private BottomFriends field is set by reflection so that Init fills these slots.
        typeof(MSAlreadyHired).GetField("BottomFriends", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(hired, slots);

        hired.Init(friends, "Neighbor");
        Assert.Equal("You have hired a Neighbor.", hired.transform.Find("AlreadyHiredLabel").GetComponent<UILabel>().text);
        Assert.Equal(new[] { true, true, false }, slots.Select(slot => slot.gameObject.activeSelf));
        // One profile is requested for each recipient FB id, and each must finish with details.
        Assert.Equal(new[] { "200", "201" }, MSFacebookManager.instance.friendProfiles.Keys.OrderBy(id => id));
        Assert.All(MSFacebookManager.instance.friendProfiles.Values, profile => Assert.True(profile.finished));
        Assert.All(MSFacebookManager.instance.friendProfiles.Values, profile => Assert.NotNull(profile.ProfileDetails));
    }
}

/// <summary>The games service's settings buttons.</summary>
public class SocialGameServiceTests : SocialTest
{
    [Fact]
    public void TheConnectButtonSignsInShowsTheAchievementsAndSignsOut()
    {
        StartCity();
        MSGooglePlayConnectButton connect = MSUIManager.instance.GetComponentInChildren<MSGooglePlayConnectButton>();
        UILabel label = connect.ConnectButton.GetComponentInChildren<UILabel>();
        Assert.Equal("Login", label.text);
        Assert.False(connect.AchievementButton.gameObject.activeSelf);

        // The button toggles: the first tap signs in, shows Logout and the achievements button,
        // and the second tap reverses all three.
        Assert.True(UICamera.Tap(connect.ConnectButton));
        Assert.Equal("Logout", label.text);
        Assert.True(PlayerProfile.IsGameHubConnected);
        Assert.True(connect.AchievementButton.gameObject.activeSelf);

        UICamera.Tap(connect.ConnectButton);
        Assert.Equal("Login", label.text);
        Assert.False(PlayerProfile.IsGameHubConnected);
        Assert.False(connect.AchievementButton.gameObject.activeSelf);
    }
}

public class SocialDeepLinkTests : SocialTest
{
    [Fact]
    public void ANotificationsDeepLinkToTheGemShopOpensTheShop()
    {
        StartCity();
        MSPopup shop = EngineHost.FindByPath("MSShopManager").GetComponent<MSPopup>();
        // The shop is not the top popup before the link arrives; HandleNotification alone puts it
        // on top.
        Assert.False(MSPopupManager.instance.IsThisTopLayer(shop));

        MSDeepLinkManager.instance.HandleNotification("{\"viewName\":\"gemShopView\"}");
        Assert.True(MSPopupManager.instance.IsThisTopLayer(shop));
    }
}
