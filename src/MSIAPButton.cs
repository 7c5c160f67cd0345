/*
 * Binds a store button to an in-app product. Init looks the product up through MSIAPManager, shows
 * its currency code and price, and a click asks MSIAPManager to purchase it with the stored sale
 * UUID. While enabled the button listens for the product list arriving and re-runs init, so a
 * button set up before prices load fills its label in later.
 */
using UnityEngine;

public class MSIAPButton : MonoBehaviour {

	public string productId;
	private string salesUuid;
	public UILabel price;
	public UIButton button;

	IAPComboObject comboObject;

	void OnEnable()
	{
		MSIAPManager.ProductListReceived += OnProductListReceived;
	}

	void OnDisable()
	{
		MSIAPManager.ProductListReceived -= OnProductListReceived;
	}

	public void InitWithIAPProduct(string iapProductId, string saleUuid = "")
	{
		productId = iapProductId;
		salesUuid = saleUuid;
		MSUtil.Log(string.Format("[MSIAPButton] This button is initialized with Iap Product id : {0} and saleUUID : {1}",productId,salesUuid));
		 // productId is replaced by the store's id only when a product is found; otherwise the
		 // passed id stays and the price label is left as it was.
		 comboObject = MSIAPManager.GetProductById(iapProductId);
		if(comboObject!=null)
		{
			price.text = (comboObject.product.currencyCode + " " + comboObject.product.price);
			productId = comboObject.product.productId;
			MSUtil.Log(string.Format("[MSIAPButton] This button is initialized with Iap Product id : {0} and saleUUID : {1}",comboObject.product.productId,comboObject.saleUuid));
		}
	}


	public void OnIAPButtonClick()
	{
		if(!string.IsNullOrEmpty(productId))
		{
			MSUtil.Log(string.Format("Trying to buy product : {0}", productId));
			MSIAPManager.PurchaseProduct(productId, salesUuid);
		}
	}

	void OnProductListReceived()
	{
		if(!string.IsNullOrEmpty(productId))
		{
			InitWithIAPProduct(productId, salesUuid);
		}
	}
}
