public class FBFriendProfileRequester
{
	public bool finished;
	public string facebookId;
	public MSFacebookFriend ProfileDetails;
	
	public FBFriendProfileRequester( string facebookId )
	{
		finished = false;
		this.facebookId = facebookId;
		RequestProfile();
	}
	
	private void RequestProfile()
	{
		Facebook.Unity.FB.API(	"/" + facebookId + "?fields=installed,name,picture,id",
								Facebook.Unity.HttpMethod.GET,
								ProfileCallback );
	}
	
	private void ProfileCallback( Facebook.Unity.IGraphResult result )
	{
		if (result.Error != null)
		{
			// Try again right away
			MSUtil.LogError("Failed to get picture, will try again");
			// Retries at once with no count or delay, so finished stays false until a call
			// succeeds.
			RequestProfile();
			return;
		}
		// We got it. we asked for fields installed,name,picture,id

		finished = true;
		
		// finished is already true here, so if a lookup below throws, ProfileDetails stays null.
		System.Collections.Generic.IDictionary<string, object> dict = result.ResultDictionary;
		
		string photoURL = ( dict["data"] as System.Collections.Generic.Dictionary<string, object> )["url"] as string;
		
		ProfileDetails = new MSFacebookFriend(	dict["name"] as string,
												dict["id"] as string,
												photoURL,
												true );
	}
}
