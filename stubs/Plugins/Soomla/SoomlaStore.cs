// Stands in for the app store's billing SDK (Soomla.Store). There is no store behind it: the store's
// listing is a data file beside it (products.json: each product's title, price and currency), a product
// it doesn't list has no price, and every purchase answers unpaid.
// Only a test's own call, SoomlaStore.TestSetPurchased, makes the next purchase of a product paid.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;
using UnityEngine;

namespace Soomla.Store
{
    /// <summary>A product as the store lists it.</summary>
    public partial class MarketProduct
    {
        public string productId;
        public string title;
        public string price;          // as the store shows it
        public string currencyCode;
        public float actualPrice;
    }

    public static partial class SoomlaStore
    {
        static readonly HashSet<string> paidByTest = new HashSet<string>();

        static readonly Dictionary<string, MarketProduct> listing = JsonSerializer.Deserialize<List<MarketProduct>>(
            File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "Soomla", "products.json")), new JsonSerializerOptions { IncludeFields = true })
            .ToDictionary(product => product.productId);

        public static void RequestProducts(IEnumerable<string> productIds, Action<List<MarketProduct>> received)
        {
            received(productIds.Select(id => listing.TryGetValue(id, out MarketProduct listed) ? listed
                : new MarketProduct { productId = id, title = id, price = "", currencyCode = "" }).ToList());
        }

        /// <summary>Unpaid (failed) unless a test set this product paid; then paid, with a receipt.</summary>
        public static void BuyProduct(string productId, Action<string> paid, Action<string> failed)
        {
            if (paidByTest.Remove(productId))
                paid("test-receipt:" + productId + ":" + Guid.NewGuid().ToString("N"));
            else
            {
                Debug.Log("[Store] purchase of " + productId + " not paid");
                failed("not paid");
            }
        }

        /// <summary>Tests only: the next purchase of this product is paid.</summary>
        public static void TestSetPurchased(string productId) { paidByTest.Add(productId); }
    }
}
