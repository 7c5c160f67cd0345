public class FBFriendProfileRequester
{
	public bool finished;
	public string facebookId;
	public MSFacebookFriend ProfileDetails;
	const int MAX_TRIES = 3;
	int tries;
	
	public FBFriendProfileRequester( string facebookId )
	{
		finished = false;
		this.facebookId = facebookId;
		RequestProfile();
	}
	
	private void RequestProfile()
	{
		tries++;
		Facebook.Unity.FB.API(	"/" + facebookId + "?fields=installed,name,picture,id",
								Facebook.Unity.HttpMethod.GET,
								ProfileCallback );
	}
	
	private void ProfileCallback( Facebook.Unity.IGraphResult result )
	{
		if (result.Error != null)
		{
			// Tries again right away, up to MAX_TRIES calls in all; after the last one fails the
			// request is finished with no ProfileDetails.
			MSUtil.LogError("Failed to get picture, will try again");
			if (tries < MAX_TRIES)
				RequestProfile();
			else
				finished = true;
			return;
		}
		// We got it. we asked for fields installed,name,picture,id

		finished = true;
		
		// finished is already true here, so if a lookup below throws, ProfileDetails stays null.
		System.Collections.Generic.IDictionary<string, object> dict = result.ResultDictionary;
		
		string photoURL = ( ( dict["picture"] as System.Collections.Generic.Dictionary<string, object> )["data"] as System.Collections.Generic.Dictionary<string, object> )["url"] as string;
		
		ProfileDetails = new MSFacebookFriend(	dict["name"] as string,
												dict["id"] as string,
												photoURL,
												true );
	}
}
