/*
 * Keeps a UILabel on this object showing the player's name, first from the startup response and
 * then from each user update.
 */
using UnityEngine;

public class MSUsernameLabel : MonoBehaviour
{
	void OnEnable()
	{
		// Subscribed on enable and undone on disable, so a disabled label receives neither event.
		MSActionManager.Loading.OnStartup += OnStartup;
		MSUpdateUserClientManager.Instance.Subscribe(OnUpdateUserClient);
	}

	void OnDisable()
	{
		MSActionManager.Loading.OnStartup -= OnStartup;
		MSUpdateUserClientManager.Instance.Unscribe(OnUpdateUserClient);
	}

	void OnStartup (com.lorvolin.proto.StartupResponseProto response ) 
	{
		GetComponent<UILabel>().text = response.Sender.Name;
	}

	/// <summary>The user as the server pushed it.</summary>
	void OnUpdateUserClient(com.lorvolin.proto.FullUserProto user)
	{
		GetComponent<UILabel>().text = user.Name;
	}
}
