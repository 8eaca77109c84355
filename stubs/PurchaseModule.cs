// Billing stand-in for the game's store module. No store is reached here: IsInitialized() answers
// false and there is no price, unless a test's own call to ConnectForTest connects it with one.
using System.Collections.Generic;
using UnityEngine;

public class PurchaseModule : MonoBehaviour
{
    readonly Dictionary<string, string> prices = new Dictionary<string, string>();

    /// <summary>For tests only: a store connection that offers productId at that price.</summary>
    public void ConnectForTest(string productId, string price) { prices[productId] = price; }

    public bool IsInitialized() { return prices.Count > 0; }

    public string GetPrize(string productId)
    {
        return prices.TryGetValue(productId, out string price) ? price : "";
    }
}
