using UnityEngine;
using com.lorvolin.proto;

/// <summary>A player's profile popup.</summary>
public class MSProfilePopup : MonoBehaviour {

	[HideInInspector]
	public MinimumUserProto minUserWithLevel;

	public void Popup(string userUuid) {
		throw new System.NotImplementedException();
	}
}
