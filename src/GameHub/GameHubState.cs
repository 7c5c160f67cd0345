/// <summary>
/// Where a game hub account stands, from logged out to linked with the local user.
/// </summary>
public enum GameHubState
{
    LoggedOut,
    LoggingIn,
    LoginViewPresent,
    Success,
    Failed,
    Found,
    NewUser,
    Unlinked,
    Mismatch,
    Disabled,
    NoAccounts,
}
