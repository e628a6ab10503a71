// Stand-in for the Prime31 plug-ins: in-app billing (IAP, GoogleIAB) and ads (AdMob). These are a
// billing and an ad service and are not rebuilt. Every purchase answers unpaid and a restore hands
// back no product, unless a test has marked the product as bought with its own call to Bought.
using System;
using System.Collections.Generic;

namespace Prime31
{
    public static class IAP
    {
        static readonly HashSet<string> bought = new HashSet<string>();

        /// <summary>For tests only: marks a product as bought, or with false, as unpaid again.</summary>
        public static void Bought(string productId, bool paid = true)
        {
            if (paid) bought.Add(productId); else bought.Remove(productId);
        }

        public static void purchaseConsumableProduct(string productId, Action<bool, string> completionHandler) =>
            Purchase(productId, completionHandler);

        public static void purchaseNonconsumableProduct(string productId, Action<bool, string> completionHandler) =>
            Purchase(productId, completionHandler);

        static void Purchase(string productId, Action<bool, string> completionHandler)
        {
            if (bought.Contains(productId)) completionHandler(true, null);
            else completionHandler(false, "billing is not available: " + productId + " was not bought");
        }

        /// <summary>Hands each bought product back to the handler; with none bought, nothing.</summary>
        public static void restoreCompletedTransactions(Action<string> completionHandler)
        {
            foreach (var productId in new List<string>(bought)) completionHandler(productId);
        }
    }

    public static class GoogleIAB
    {
        public static void queryInventory(string[] skus)
        {
        }
    }

    public static class AdMob
    {
        public static void destroyBanner()
        {
        }
    }
}
