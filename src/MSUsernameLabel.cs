using UnityEngine;

public class MSUsernameLabel : MonoBehaviour
{
	void OnEnable()
	{
		// Paired with the unsubscribe in OnDisable so a disabled label never handles startup.
		MSActionManager.Loading.OnStartup += OnStartup;
	}

	void OnDisable()
	{
		MSActionManager.Loading.OnStartup -= OnStartup;
	}

	void OnStartup (com.lorvolin.proto.StartupResponseProto response ) 
	{
		// Needs a UILabel on this same GameObject.
		GetComponent<UILabel>().text = response.Sender.Name;
	}
}
