/*
 * Serialized references to a shop card's icon, title, currency, quantity and cost widgets only.
 */
using UnityEngine;
using com.lorvolin.proto;

public class MSShopResourceCard : MonoBehaviour {

	[SerializeField] UISprite icon;
	[SerializeField] UILabel title;
	[SerializeField] UISprite currency;
	[SerializeField] UILabel quantity;
	[SerializeField] UILabel cost;
	

}
