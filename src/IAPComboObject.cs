using Soomla.Store;

/// <summary>A store product together with the sale it is bought for, if any.</summary>
public class IAPComboObject {
	public MarketProduct product;
	public string saleUuid;
}
