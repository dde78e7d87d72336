// Stand-in for Unity Purchasing (UnityEngine.Purchasing): a Google Play store that knows the products it was given but no prices, and declines every payment (PaymentDeclined); only a test's call to StandInStoreController.PayNextPurchase_ForTestsOnly lets the next purchase through.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text.Json;

namespace UnityEngine.Purchasing
{
	/// <summary>
	/// Initialization finishes before UnityPurchasing.Initialize returns, where Unity Purchasing
	/// answers later once the store replies; products keep only their Google Play id; and the
	/// PurchaseProcessingResult that ProcessPurchase returns is ignored.
	/// </summary>
	public enum ProductType { Consumable }

	public enum PurchaseProcessingResult { Complete }

	public enum PurchaseFailureReason { PaymentDeclined }

	public enum InitializationFailureReason { }

	public static class AppleAppStore { public const string Name = "AppleAppStore"; }

	public static class GooglePlay { public const string Name = "GooglePlay"; }

	public class IDs : IEnumerable<KeyValuePair<string, string>>
	{
		readonly Dictionary<string, string> storeIds = new Dictionary<string, string>();

		public void Add(string id, params string[] stores)
		{
			foreach (string store in stores) storeIds[store] = id;
		}

		internal string For(string store, string fallback) => storeIds.TryGetValue(store, out string id) ? id : fallback;

		public IEnumerator<KeyValuePair<string, string>> GetEnumerator() => storeIds.GetEnumerator();
		IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
	}

	public interface IPurchasingModule { }

	public class StandardPurchasingModule : IPurchasingModule
	{
		public static StandardPurchasingModule Instance() => new StandardPurchasingModule();
	}

	public class ConfigurationBuilder
	{
		internal readonly List<ProductDefinition> products = new List<ProductDefinition>();

		public static ConfigurationBuilder Instance(IPurchasingModule module) => new ConfigurationBuilder();

		public ConfigurationBuilder AddProduct(string id, ProductType type, IDs storeIDs)
		{
			// Only the Google Play id is kept, or the product id when none is given for Google
			// Play; Unity Purchasing picks the id of the store the app runs on.
			products.Add(new ProductDefinition(id, storeIDs.For(GooglePlay.Name, id), type));
			return this;
		}
	}

	public class ProductDefinition
	{
		public string id { get; }
		public string storeSpecificId { get; }
		public ProductType type { get; }

		internal ProductDefinition(string id, string storeSpecificId, ProductType type)
		{
			this.id = id;
			this.storeSpecificId = storeSpecificId;
			this.type = type;
		}
	}

	// The store has no price list: price 0 and empty texts, in its currency.
	public class ProductMetadata
	{
		public string localizedPriceString { get; } = string.Empty;
		public string localizedTitle { get; } = string.Empty;
		public string localizedDescription { get; } = string.Empty;
		public string isoCurrencyCode { get; } = "USD";
		public decimal localizedPrice { get; }
	}

	public class Product
	{
		public ProductDefinition definition { get; }
		public ProductMetadata metadata { get; } = new ProductMetadata();
		public bool availableToPurchase { get; } = true;
		public string receipt { get; internal set; }

		internal Product(ProductDefinition definition) { this.definition = definition; }
	}

	public class ProductCollection
	{
		readonly List<Product> all = new List<Product>();

		internal ProductCollection(IEnumerable<ProductDefinition> definitions)
		{
			foreach (ProductDefinition d in definitions) all.Add(new Product(d));
		}

		public Product WithID(string id) => all.Find(p => p.definition.id == id);
	}

	public class PurchaseEventArgs
	{
		public Product purchasedProduct { get; }

		internal PurchaseEventArgs(Product product) { purchasedProduct = product; }
	}

	public interface IStoreExtension { }

	public interface IAppleExtensions : IStoreExtension { }

	public interface IExtensionProvider
	{
		T GetExtension<T>() where T : IStoreExtension;
	}

	public interface IStoreController
	{
		ProductCollection products { get; }
		void InitiatePurchase(Product product);
	}

	public interface IStoreListener
	{
		void OnInitialized(IStoreController controller, IExtensionProvider extensions);
		void OnInitializeFailed(InitializationFailureReason error);
		PurchaseProcessingResult ProcessPurchase(PurchaseEventArgs e);
		void OnPurchaseFailed(Product product, PurchaseFailureReason reason);
	}

	public class StandInStoreController : IStoreController, IExtensionProvider
	{
		static bool payNextPurchase;

		readonly IStoreListener listener;

		public ProductCollection products { get; }

		internal StandInStoreController(IStoreListener listener, ConfigurationBuilder builder)
		{
			this.listener = listener;
			products = new ProductCollection(builder.products);
		}

		// For tests only: the next purchase is paid, to reach the game's grant path. Nothing in the game or the host calls this.
		public static void PayNextPurchase_ForTestsOnly()
		{
			payNextPurchase = true;
		}

		public void InitiatePurchase(Product product)
		{
			if (!payNextPurchase)
			{
				listener.OnPurchaseFailed(product, PurchaseFailureReason.PaymentDeclined);
				return;
			}
			payNextPurchase = false;
			string order = Guid.NewGuid().ToString("N");
			string json = JsonSerializer.Serialize(new Dictionary<string, object> { { "orderId", order }, { "productId", product.definition.storeSpecificId }, { "purchaseState", 0 } });
			string payload = JsonSerializer.Serialize(new Dictionary<string, string> { { "json", json }, { "signature", string.Empty } });
			product.receipt = JsonSerializer.Serialize(new Dictionary<string, string> { { "Store", GooglePlay.Name }, { "TransactionID", order }, { "Payload", payload } });
			// The returned result is dropped; in Unity Purchasing it decides whether the
			// transaction is finished or left pending.
			listener.ProcessPurchase(new PurchaseEventArgs(product));
		}

		// A Google Play store: it has no Apple extensions.
		public T GetExtension<T>() where T : IStoreExtension => default(T);
	}

	public static class UnityPurchasing
	{
		public static void Initialize(IStoreListener listener, ConfigurationBuilder builder)
		{
			var store = new StandInStoreController(listener, builder);
			// OnInitialized is called at once, inside Initialize, with this controller as both
			// store and extension provider; Unity Purchasing calls it later.
			listener.OnInitialized(store, store);
		}
	}
}
