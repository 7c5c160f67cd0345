using System;
using System.Collections.Generic;

/// <summary>In-app purchases: the store's product list and buying a product.</summary>
public static class MSIAPManager {

	public static List<IAPComboObject> IAPProductList;

	public static bool IsDoingInApp;

	public static Action ProductListReceived;

	public static void Init() {
		throw new System.NotImplementedException();
	}

	public static void RequestProductData(List<string> productIds) {
		throw new System.NotImplementedException();
	}

	public static IAPComboObject GetProductById(string productId) {
		throw new System.NotImplementedException();
	}

	public static void PurchaseProduct(string productId, string saleUuid) {
		throw new System.NotImplementedException();
	}
}
