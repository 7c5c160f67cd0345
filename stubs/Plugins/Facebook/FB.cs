// Stands in for the Facebook sign-in SDK (Facebook.Unity). There is no Facebook behind it: the player
// is logged out until a login is asked, then signed in as a local test user, and a graph call answers
// that user's profile (or an error while nobody is logged in).
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Facebook.Unity
{
    public enum HttpMethod { GET }

    public partial interface IGraphResult
    {
        string Error { get; }
        IDictionary<string, object> ResultDictionary { get; }
    }

    public partial class AccessToken
    {
        /// <summary>Null while logged out.</summary>
        public static AccessToken CurrentAccessToken { get; internal set; }

        public string UserId { get; internal set; }
    }

    public static partial class FB
    {
        const string TestUserId = "100000000000001";
        const string TestUserName = "Test User";

        public static bool IsLoggedIn { get { return AccessToken.CurrentAccessToken != null; } }

        /// <summary>Signs in the local test user; the callback says whether a user is logged in.</summary>
        public static void LogIn(Action<bool> callback)
        {
            AccessToken.CurrentAccessToken = new AccessToken { UserId = TestUserId };
            Debug.Log("[Facebook] logged in as the test user " + TestUserId);
            if (callback != null) callback(IsLoggedIn);
        }

        /// <summary>Answers the logged-in user's profile: id, name, installed and the picture's data.</summary>
        public static void API(string query, HttpMethod method, Action<IGraphResult> callback)
        {
            GraphResult result = new GraphResult();
            if (!IsLoggedIn)
                result.Error = "not logged in";
            else
                result.ResultDictionary = new Dictionary<string, object>
                {
                    { "id", AccessToken.CurrentAccessToken.UserId },
                    { "name", TestUserName },
                    { "installed", true },
                    { "picture", new Dictionary<string, object> { { "data", new Dictionary<string, object> { { "url", "" } } } } },
                };
            callback(result);
        }

        class GraphResult : IGraphResult
        {
            public string Error { get; set; }
            public IDictionary<string, object> ResultDictionary { get; set; }
        }
    }
}
