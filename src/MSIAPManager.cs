/*
 * Holds in-app purchase state in static fields, so only one purchase can run at a time. Init
 * resets that state. RequestProductData builds the product list and raises ProductListReceived.
 * PurchaseProduct sets IsDoingInApp, which blocks new purchases until the store reports an error
 * or the server answers the verification.
 */
using System;
using System.Collections.Generic;
using com.lorvolin.proto;
using Soomla.Store;

/// <summary>
/// In-app purchases: the store's product list and buying a product. A purchase the store answers
/// as paid is verified by the game server, which grants what was bought.
/// </summary>
public static class MSIAPManager {

	/// <summary>
	/// Null until the store answers, and GetProductById returns null until then.
	/// </summary>
	public static List<IAPComboObject> IAPProductList;

	public static bool IsDoingInApp;

	public static Action ProductListReceived;

	public static void Init() {
		IAPProductList = null;
		IsDoingInApp = false;
	}

	/// <summary>Asks the store for the products; a sale's product carries the sale's uuid.</summary>
	public static void RequestProductData(List<string> productIds) {
		// Copied so the caller's list is not changed; sale product ids are appended without
		// duplicates.
		List<string> ids = new List<string>(productIds);
		foreach (SalesPackageProto sale in MSWhiteboard.SalesPackageList) {
			if (!ids.Contains(sale.SalesProductId)) {
				ids.Add(sale.SalesProductId);
			}
		}
		SoomlaStore.RequestProducts(ids, (List<MarketProduct> products) => {
			IAPProductList = new List<IAPComboObject>();
			foreach (MarketProduct product in products) {
				SalesPackageProto sale = MSWhiteboard.SalesPackageList.Find(s => s.SalesProductId == product.productId);
				// A product that no sale names gets a null saleUuid.
				IAPProductList.Add(new IAPComboObject { product = product, saleUuid = sale != null ? sale.Uuid : null });
			}
			if (ProductListReceived != null) {
				ProductListReceived();
			}
		});
	}

	public static IAPComboObject GetProductById(string productId) {
		return IAPProductList == null ? null : IAPProductList.Find(combo => combo.product.productId == productId);
	}

	/// <summary>One purchase at a time; an unpaid one ends there, a paid one goes to the server.</summary>
	public static void PurchaseProduct(string productId, string saleUuid) {
		if (IsDoingInApp) {
			return;
		}
		IsDoingInApp = true;
		// On a receipt the flag stays set until the verification callback clears it.
		SoomlaStore.BuyProduct(productId, (string receipt) => VerifyPurchase(productId, saleUuid, receipt), (string error) => {
			IsDoingInApp = false;
			MSUtil.Log("[MSIAPManager] Purchase of " + productId + " failed: " + error);
		});
	}

	static void VerifyPurchase(string productId, string saleUuid, string receipt) {
		IAPComboObject combo = GetProductById(productId);
		InAppPurchaseRequestProto.Builder builder = InAppPurchaseRequestProto.CreateBuilder();
		builder.Sender = MSWhiteboard.localMup;
		builder.Receipt = receipt;
		if (!string.IsNullOrEmpty(saleUuid)) {
			builder.Uuid = saleUuid;
		}
		// A product missing from the list sends no local price or currency.
		if (combo != null) {
			// The price times 100 is truncated to an int and sent as text, so 2.5 becomes "250".
			builder.Localcents = ((int)(combo.product.actualPrice * 100)).ToString();
			builder.Localcurrency = combo.product.currencyCode;
		}
		builder.Locale = System.Globalization.CultureInfo.CurrentCulture.Name;
		UWSNetworkManager.Instance.SendRequest(builder.Build().ToByteString(), (int)EventProtocolRequest.C_IN_APP_PURCHASE_EVENT, (string uuid) => {
			// Cleared before the status is read, so both outcomes allow a new purchase.
			IsDoingInApp = false;
			InAppPurchaseResponseProto response = UWSNetworkManager.GetResponse<InAppPurchaseResponseProto>(uuid);
			if (response.Status == ResponseStatus.SUCCESS) {
				// Gems are added only when the server reports some.
				if (response.DiamondsGained > 0) {
					MSResourceManager.instance.ResourceStateUpdate(ResourceType.GEMS, response.DiamondsGained, false, true);
				}
				if (MSActionManager.IAP.OnIAPVerificationSuccess != null) {
					MSActionManager.IAP.OnIAPVerificationSuccess(response);
				}
			} else {
				MSActionManager.Popup.DisplayRedError("Your purchase could not be verified.");
				if (MSActionManager.IAP.OnIAPVerificationFail != null) {
					// The combo passed on may be null.
					MSActionManager.IAP.OnIAPVerificationFail(response, combo);
				}
			}
		});
	}
}
