// Stand-in for the Plugin.InAppBilling store client that the other version's InAppHelper (002
// ALRARIX) calls. No app store exists here: the client connects, but the store knows no products
// and no purchases, a purchase is never paid (it fails with InAppBillingPurchaseException) and there
// is nothing to acknowledge. Nothing changes these answers.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Plugin.InAppBilling
{
	public static class CrossInAppBilling
	{
		public static IInAppBilling Current { get; } = new InAppBillingImplementation();
	}

	public interface IInAppBilling
	{
		Task<bool> ConnectAsync(bool enablePendingPurchases = true);

		Task DisconnectAsync();

		Task<IEnumerable<InAppBillingProduct>> GetProductInfoAsync(ItemType itemType, params string[] productIds);

		Task<IEnumerable<InAppBillingPurchase>> GetPurchasesAsync(ItemType itemType);

		Task<InAppBillingPurchase> PurchaseAsync(string productId, ItemType itemType, string obfuscatedAccountId = null);

		Task<bool> AcknowledgePurchaseAsync(string purchaseToken);
	}

	class InAppBillingImplementation : IInAppBilling
	{
		public Task<bool> ConnectAsync(bool enablePendingPurchases = true) => Task.FromResult(true);

		public Task DisconnectAsync() => Task.CompletedTask;

		public Task<IEnumerable<InAppBillingProduct>> GetProductInfoAsync(ItemType itemType, params string[] productIds) =>
			Task.FromResult(Enumerable.Empty<InAppBillingProduct>());

		public Task<IEnumerable<InAppBillingPurchase>> GetPurchasesAsync(ItemType itemType) =>
			Task.FromResult(Enumerable.Empty<InAppBillingPurchase>());

		public Task<InAppBillingPurchase> PurchaseAsync(string productId, ItemType itemType, string obfuscatedAccountId = null) =>
			Task.FromException<InAppBillingPurchase>(new InAppBillingPurchaseException("Not paid: " + productId));

		public Task<bool> AcknowledgePurchaseAsync(string purchaseToken) => Task.FromResult(false);
	}

	public enum ItemType
	{
		InAppPurchase
	}

	public enum PurchaseState
	{
		Purchased
	}

	public class InAppBillingProduct
	{
		public string ProductId { get; set; }

		public string LocalizedPrice { get; set; }
	}

	public class InAppBillingPurchase
	{
		public string ProductId { get; set; }

		public string PurchaseToken { get; set; }

		public PurchaseState State { get; set; }
	}

	public class InAppBillingPurchaseException : Exception
	{
		public InAppBillingPurchaseException(string message) : base(message) { }
	}
}
