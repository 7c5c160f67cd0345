/*
 * Wraps Google Play Games sign-in and achievements behind an abstract game-hub base.
 * GameHubManager holds static hub slots, creates the Google Play hub in its static constructor and
 * forwards logout and achievement calls to it. GooglePlayGame subscribes to the Prime31 GPGManager
 * events when it is constructed and turns them into State changes, calls to the pending login
 * callback, and the base OnLogin and OnLogout events. IGameHub supplies duplicate-free event
 * subscription, a state-based login wrapper and no-op defaults for the achievement calls.
 */
using System;
using System.Linq;
using UnityEngine;

using Welnoren;

public class GameHubManager
{
    public static GameHub.IGameHub Facebook;
    public static GameHub.IGameHub GooglePlay;
    public static GameHub.IGameHub GameCircle;

    /// <summary>
    /// Runs once on first use of GameHubManager, so GooglePlay is set before any static method body
    /// runs.
    /// </summary>
    static GameHubManager()
    {
        Util.Log("[GameHubManager] - Ctor");
        Init();
    }

    /// <summary>
    /// Assigns only GooglePlay; each call builds a new GooglePlayGame, which subscribes its own
    /// handlers to the GPGManager events.
    /// </summary>
    public static void Init()
    {
        GooglePlay = new GameHub.GooglePlayGame();
    }

    public static void Logout()
    {
        if (GooglePlay != null)
        {
            GooglePlay.Logout();
        }
    }

    /// <summary>
    /// Requires GooglePlay to be non-null; the static constructor sets it.
    /// </summary>
    public static void UnlockAchievement(string achievementId)
    {
        GooglePlay.UnlockAchievement(achievementId);
    }
    /// <summary>
    /// The int count widens to the float parameter, which GooglePlayGame converts back with
    /// Convert.ToInt32.
    /// </summary>
    public static void IncrementAchievment(string achievementId, int count)
    {
        GooglePlay.UpdateAchievement(achievementId, count);
    }
}

namespace GameHub
{
    public class GooglePlayGame : IGameHub
    {
        #region Ctor
        public GooglePlayGame()
        {
            Util.Log("[GooglePlayGame] - Ctor");
            State = GameHubState.LoggedOut;
            AddEvents();
        }
        #endregion

        #region Override properties
        public override GameHubType Type
        {
            get { return GameHubType.GooglePlayGames; }
        }
        
        private Prime31.GPGPlayerInfo _GooglePlayerInfo;
        /// <summary>
        /// Fetches the local player info once signed in and caches it until Logout or the
        /// signed-out event clears it; while signed out it returns null and caches nothing.
        /// </summary>
        protected Prime31.GPGPlayerInfo GooglePlayerInfo
        {
            get
            {
                if (_GooglePlayerInfo == null && IsLoggedIn)
                {

                    _GooglePlayerInfo = Prime31.PlayGameServices.getLocalPlayerInfo();
                }

                return _GooglePlayerInfo;
            }
        }

        /// <summary>
        /// Returns null, not an empty string, when there is no player info or no player id.
        /// </summary>
        public override string Id
        {
            get
            {
                if (GooglePlayerInfo != null && !string.IsNullOrEmpty(GooglePlayerInfo.playerId))
                {
                    return GooglePlayerInfo.playerId;
                }

                return null;
            }
        }

        public override string Alias
        {
            get
            {
                if (GooglePlayerInfo != null && !string.IsNullOrEmpty(GooglePlayerInfo.name))
                {
                    return GooglePlayerInfo.name;
                }

                return null;
            }
        }

        public override bool IsLoggedIn { get { return Prime31.PlayGameServices.isSignedIn(); }  }
        public override bool IsLoginViewPresent { get { if (IsLoggedIn) return false; else return true; } }
        #endregion
        
        #region Protected/Private member variables
        private Action<bool, string> _loginCallback;
        #endregion

        #region Override methods
        /// <summary>
        /// Ignored while a login is already in progress. When Play Games is already signed in, the
        /// success handler runs synchronously with the current Id; otherwise authenticate starts
        /// and the result arrives through the GPGManager events.
        /// </summary>
        protected override void Login(Action<bool, string> callback)
        {
            Util.Log("[GooglePlayGame] Login");
            if (State != GameHubState.LoggingIn)
            {
                State = GameHubState.LoggingIn;
                Util.Log("[GooglePlayGame] - Login");
                // Kept after use, so later authentication events, including ones started by
                // ShowLoginView, call it again.
                _loginCallback = callback;
                Util.Log("[GooglePlayGame] - Login calling authenticate");
                /** hard reset button pressed. Perform google play login to update gameHubState*/
                if (IsLoggedIn)
                {
                    HandleAuthenticationSucceededEvent(Id);
                }
                else
                {
                    Prime31.PlayGameServices.authenticate();
                }
                
            }
        }

        public override void ShowLoginView() { if (!IsLoggedIn) Prime31.PlayGameServices.authenticate(); }

        /// <summary>
        /// Base Logout sets State to LoggedOut, and the cached player info is dropped so Id and
        /// Alias stop returning the old player's data.
        /// </summary>
        public override void Logout()
        {
            base.Logout();
            _GooglePlayerInfo = null;
            Prime31.PlayGameServices.signOut();
        }
        
        public override void ShowAchievementsView()
        {
            if (IsLoggedIn)
            {
                Prime31.PlayGameServices.showAchievements();
            }
        }

        /// <summary>
        /// Convert.ToInt32 rounds to the nearest integer with ties to even, so 2.5 increments by 2
        /// and 3.5 by 4.
        /// </summary>
        public override void UpdateAchievement(string achievementId, float value)
        {
            if (IsLoggedIn)
            {
                Prime31.PlayGameServices.incrementAchievement(achievementId, Convert.ToInt32(value));
            }
        }
        
        public override void UnlockAchievement(string achievementId)
        {
            if (IsLoggedIn)
            {
                Prime31.PlayGameServices.unlockAchievement(achievementId, true);
            }
        }
        
        /// <summary>
        /// Overrides the base default, which unlocks instead of revealing.
        /// </summary>
        public override void RevealAchievement(string achievementId)
        {
            if (IsLoggedIn)
            {
                Prime31.PlayGameServices.revealAchievement(achievementId);
            }
        }
        #endregion

        #region Private/Protected member methods
        /// <summary>
        /// Unsubscribes the handlers when the object is finalized.
        /// </summary>
        ~GooglePlayGame()
        {
            RemoveEvents();
        }
        
        private void AddEvents()
        {
            Prime31.GPGManager.authenticationSucceededEvent += HandleAuthenticationSucceededEvent;
            Prime31.GPGManager.authenticationFailedEvent += HandleAuthenticationFailedEvent;
            Prime31.GPGManager.userSignedOutEvent += HandleUserSignedOutEvent;
        }
        
        private void RemoveEvents()
        {
            Prime31.GPGManager.authenticationSucceededEvent -= HandleAuthenticationSucceededEvent;
            Prime31.GPGManager.authenticationFailedEvent -= HandleAuthenticationFailedEvent;
            Prime31.GPGManager.userSignedOutEvent -= HandleUserSignedOutEvent;
        }
        
        /// <summary>
        /// Leaves State unchanged; the Login(Action&lt;GameHubState&gt;) wrapper turns the true
        /// status into Success for its caller.
        /// </summary>
        private void HandleAuthenticationSucceededEvent(string userId)
        {
            Util.Log("[GooglePlayGame] HandleAuthenticationSucceededEvent : " + userId);
            if (_loginCallback != null)
            {
                _loginCallback(true, string.Empty);
            }
            RaiseOnLogin(true, string.Empty);
        }
        
        /// <summary>
        /// The callback runs first and State becomes Failed afterwards, so a callback that reads
        /// State still sees LoggingIn.
        /// </summary>
        private void HandleAuthenticationFailedEvent(string error)
        {
            Util.Log("[GooglePlayGame] HandleAuthenticationFailedEvent : " + error);
            if (_loginCallback != null)
            {
                _loginCallback(false, error);
            }
            State = GameHubState.Failed;
            RaiseOnLogin(false, error);
        }
        
        /// <summary>
        /// Clears the cached player info so that the next sign-in fetches fresh data.
        /// </summary>
        private void HandleUserSignedOutEvent()
        {
            Util.Log("[GooglePlayGame] HandleUserSignedOutEvent");
            State = GameHubState.LoggedOut;
            _GooglePlayerInfo = null;
            RaiseOnLogout();
        }
        #endregion
    }

    public abstract class IGameHub
    {
        #region Abstract members
        public abstract GameHubType Type { get; }

        public abstract string Id { get; }

        public abstract string Alias { get; }

        public abstract bool IsLoggedIn { get; }

        public abstract bool IsLoginViewPresent { get; }

        protected abstract void Login(Action<bool, string> callback);

        public abstract void ShowLoginView();
        #endregion

        #region Events
        private event Action<bool, string> _OnLogin;
        /// <summary>
        /// Adds a handler only if Util.Contains does not find it in the current invocation list, so
        /// subscribing the same delegate twice still gives one call per raise.
        /// </summary>
        public virtual event Action<bool, string> OnLogin
        {
            add
            {
                if (_OnLogin == null || !Util.Contains<Delegate>(_OnLogin.GetInvocationList(), value))
                {
                    _OnLogin += value;
                }
            }
            remove
            {
                _OnLogin -= value;
            }
        }

        /// <summary>
        /// Logs, then invokes every login handler; with no handlers subscribed it only logs.
        /// </summary>
        protected void RaiseOnLogin(bool status, string error)
        {
            Util.Log("[IGameHub] RaiseOnLogin " + status + " err:" + error);
            if (_OnLogin != null)
            {
                _OnLogin(status, error);
            }
        }

        protected event Action _OnLogout;
        public event Action OnLogout
        {
            add
            {
                if (_OnLogout == null || !Util.Contains<Delegate>(_OnLogout.GetInvocationList(), value))
                {
                    _OnLogout += value;
                }
            }
            remove
            {
                _OnLogout -= value;
            }
        }

        protected void RaiseOnLogout()
        {
            if (_OnLogout != null)
            {
                _OnLogout();
            }
        }
        #endregion

        #region Virtual members
        public virtual GameHubState State { get; protected set; }

        /// <summary>
        /// True only when State is Success.
        /// </summary>
        public virtual bool IsLinked
        {
            get
            {
                if (State == GameHubState.Success)
                    return true;
                return false;
            }
        }

        /// <summary>
        /// Public way to set State from outside, since the setter is protected.
        /// </summary>
        public void UpdateState(GameHubState state)
        {
            State = state;
        }

        public virtual void PersistDataLocally()
        {
        }

        public virtual void Logout()
        {
            State = GameHubState.LoggedOut;
        }

        public virtual void ShowAchievementsView()
        {
        }

        public virtual void UpdateAchievement(string achievementId, float value)
        {
        }

        /// <summary>
        /// The default unlocks instead of revealing, and that unlock is itself a no-op unless a
        /// subclass overrides it.
        /// </summary>
        public virtual void RevealAchievement(string achievementId)
        {
            UnlockAchievement(achievementId);
        }

        public virtual void UnlockAchievement(string achievementId)
        {
        }
        #endregion

        /// <summary>
        /// Adapts the protected bool and string login to a state callback: true maps to Success,
        /// false to Failed, and the error text is dropped. A null callback is allowed.
        /// </summary>
        public void Login(Action<GameHubState> callback)
        {
            Login((status, error) =>
            {
                if (callback != null)
                {
                    callback(status ? GameHubState.Success : GameHubState.Failed);
                }
            });
        }

        /// <summary>
        /// The format indices follow the argument order, not the display order. AssociatedPlayer is
        /// always printed empty, and the last field counts the subscribed login handlers.
        /// </summary>
        public override string ToString()
        {
            return string.Format("[IGameHub: Id={3}, Alias={4}, IsLoggedIn={5}, State={0}, AssociatedPlayer={1}, Type={2}, LoginInvocationList={6}]",
                State, string.Empty, Type, Id, Alias, IsLoggedIn,
                _OnLogin != null ? _OnLogin.GetInvocationList().Length : 0);
        }
    }
}
