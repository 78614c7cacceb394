/*
 * Sells and restores scene unlocks on Android through Plugin.InAppBilling. GetProductAsync has to
 * run first: it collects product IDs from each solution node's IAPProductID, queries the store and
 * fills the static product and price lists that StartPurchaseAsync and ShowPurchaseOptions read.
 * StartPurchaseAsync stores the chosen scene in a static field, plays a preview and waits for the
 * user's choice in a dialog. It then calls PurchaseItem, which on success sets BoughtScene on that
 * scene, or on every solution for the all-scenes product. WasItemPurchased restores earlier
 * purchases in the same way, and each store call connects, works and disconnects in a finally
 * block.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using System.Threading.Tasks;
using Debug = MelnoVex.LibPortable.Debug.Dlog;
using System.Diagnostics;
using Android.Content;
using ALRARIX.AppDroidNew.Dialogs;
using System.Timers;
using Plugin.InAppBilling;

namespace ALRARIX.AppDroidNew
{
	/// <summary>
	/// Everything the purchase flow uses is static, so the constructor does nothing and no instance
	/// is needed.
	/// </summary>
	public class InAppHelper
	{
		public InAppHelper()
		{

		}


		//document for all stuff iap:
		//https://nuget.info/packages/Plugin.InAppBilling/3.0.1.9


		//method to be called when buying scene unlock from scene selector:
		internal static Carbon.Nodes.AppRuntime.NodeGraphBase scene;
		/// <summary>
		/// Stores Scene in the static scene field before anything else, because PurchaseItem and
		/// WasItemPurchased later call SetBool on that field rather than receiving the scene as an
		/// argument.
		/// </summary>
		internal async static void StartPurchaseAsync(Context ctx, string name, Carbon.Nodes.AppRuntime.NodeGraphBase Scene, int index)
		{
			scene = Scene;

			string price = "";
			// productPrices is empty until GetProductAsync has succeeded; products is filled
			// together with it, so the dialog will then also find no price and show its problem
			// message.
			if (productPrices.Count > 0)
			{
				Debug.Flow("Prijs!", "/Users/devuser/GitHub/ALRARIX_Project/ALRARIX/AppDroid/InAppHelper.cs", 37);
				// Scene indices are offset by three against the price list: index 3 reads
				// productPrices[0], index 5 reads productPrices[2].
				price = productPrices[index - 3];
			}
			else
			{
				Debug.FlowMessage("price = \"\"", "StartPurchaseAsync", "/Users/devuser/GitHub/ALRARIX_Project/ALRARIX/AppDroid/InAppHelper.cs", 42);
				price = "";
			}



			// The preview solution is activated and its scenepreviews node plays clip index - 3,
			// using the same offset as the price lookup.
			var preview = LorsaLia.Carbon.SolutionsBank.Instance.solution_ScenePreviews;
			preview.Active = true;
			//Start playing node
			((Carbon.Nodes.Nodes.Effects.NodeSingleShotEffectsPlayer)preview.GetNodeByName("scenepreviews")).SingleShot(index - 3);

			// The result is 0 for buy this scene, 1 for buy all and 3 for later or the problem
			// dialog; a 3 matches no branch below, so nothing further happens.
			int response = await ShowPurchaseOptions(ctx, name, name + " is available as an extra purchase. A short preview of the scene is now playing", price);
		
			// The preview is stopped as soon as the dialog is answered, whichever button was
			// chosen.
			preview.Stop(true);

			//"You chose to buy"
			if (response == 0)
			{
				// Builds the store ID from the display name, for example "Ocean Waves" becomes
				// "iAP_OceanWaves" and then "iap_oceanwaves", matching the lowercase IDs that
				// GetProductAsync queries.
				name = name.Replace(" ", string.Empty);
				name = "iAP_" + name;
				name = name.ToLower();

				bool result = await PurchaseItem(name, "ALRARIX_iAP_Payload");
				if (result)
				{
					ShowOKCancel(ctx, "Scene Unlocked", "Thank you for your purchase of\n " + name + "\nEnjoy your new scene!", false);
					// Publishing StartPlayingSolution only after a successful purchase starts the
					// newly unlocked scene.
					MelnoVex.LibPortable.Redbus.RedEventBus.Instance.Publish(new Carbon.Nodes.AppRuntime.Events.StartPlayingSolution(index));
				}
			}

			//"Buy all for $$"
			if (response == 1)
			{
                //"You chose to buy all scenes"
                Debug.Flow("StartPurchaseAsync", "/Users/devuser/GitHub/ALRARIX_Project/ALRARIX/AppDroid/InAppHelper.cs", 71);
                // The all-scenes product uses the fixed ID "iap_allscenes", which PurchaseItem
                // recognises in order to unlock every solution.
                bool result = await PurchaseItem("iAP_AllScenes".ToLower(), "ALRARIX_iAP_Payload");
                if (result)
                {
                    ShowOKCancel(ctx, "All Scenes Unlocked", "Thank you for your purchase.\nEnjoy all the current and future scenes!", false);
                    MelnoVex.LibPortable.Redbus.RedEventBus.Instance.Publish(new Carbon.Nodes.AppRuntime.Events.StartPlayingSolution(index));
                }
			}

			if (response == 2)
			{
                //"You chose to restore previous purchases"

                Debug.Flow("StartPurchaseAsync", "/Users/devuser/GitHub/ALRARIX_Project/ALRARIX/AppDroid/InAppHelper.cs", 82);
                // The restore path passes the raw display name, because WasItemPurchased applies
                // the same space-stripping, prefix and lowercase steps itself.
                bool wasPurchased = await WasItemPurchased(name, ctx);
            }

		}
		//buy an item
		internal async static Task<bool> PurchaseItem(string productId, string payload)
		{
			Debug.Flow("PurchaseItem", "/Users/devuser/GitHub/ALRARIX_Project/ALRARIX/AppDroid/InAppHelper.cs", 89);
			Console.WriteLine("Buying: " + productId);
			// Buys one in-app product and, when the store reports it as purchased, records the
			// unlock on the solution nodes before disconnecting.
			var billing = CrossInAppBilling.Current;

			// flag is set to 1 on each path that decides ret, so the return below can tell a
			// decided outcome from a fall-through.
			int flag = 0;
			bool ret = false;

			try
			{
				try
				{
					var connected = await billing.ConnectAsync(true);


					if (!connected)
					{
						Debug.FlowMessage("Offline", "PurchaseItem", "/Users/devuser/GitHub/ALRARIX_Project/ALRARIX/AppDroid/InAppHelper.cs", 97);
						ret = false;
						flag = 1;
					}
					else
					{
						var purchase = await billing.PurchaseAsync(productId, ItemType.InAppPurchase, null);
						if (purchase == null)
						{
							Debug.FlowMessage("purchase == null", "PurchaseItem", "/Users/devuser/GitHub/ALRARIX_Project/ALRARIX/AppDroid/InAppHelper.cs", 108);
							ret = false;
							flag = 1;
						}
						else if (purchase.State == PurchaseState.Purchased)
						{
							Debug.FlowMessage("purchased", "PurchaseItem", "/Users/devuser/GitHub/ALRARIX_Project/ALRARIX/AppDroid/InAppHelper.cs", 114);
							// Google Play Billing expects a purchased in-app item to be
							// acknowledged. The result is only logged, so a failed acknowledgement
							// does not change ret.
							if (await CrossInAppBilling.Current.AcknowledgePurchaseAsync(purchase.PurchaseToken))
								Console.WriteLine("****** Acknowledged!!!!!!!!!!!!! *******");

							Console.WriteLine("Buying suc6");

							// A single-scene ID marks only the static scene stored by
							// StartPurchaseAsync, while the all-scenes ID marks every solution in
							// SolutionsBank.
							if (productId != "iAP_AllScenes".ToLower())
							{
								Debug.FlowMessage("BoughtScene", "PurchaseItem", "/Users/devuser/GitHub/ALRARIX_Project/ALRARIX/AppDroid/InAppHelper.cs", 132);
								scene.SetBool("BoughtScene", true);
							}
							else if (productId == "iAP_AllScenes".ToLower())
							{
								Debug.FlowMessage("Set all to bought!", "PurchaseItem", "/Users/devuser/GitHub/ALRARIX_Project/ALRARIX/AppDroid/InAppHelper.cs", 137);
								foreach (var node in LorsaLia.Carbon.SolutionsBank.Instance.Solutions)
								{
									node.SetBool("BoughtScene", true);
								}
							}


							ret = true;
							flag = 1;
						}
					}
				}
				catch (InAppBillingPurchaseException pEx)
				{
					Debug.FlowMessage("Error: " + pEx, "PurchaseItem", "/Users/devuser/GitHub/ALRARIX_Project/ALRARIX/AppDroid/InAppHelper.cs", 149);
					ret = false;
					flag = 1;
				}
				catch (Exception ex)
				{
					Debug.FlowMessage("Issue connecting: " + ex, "PurchaseItem", "/Users/devuser/GitHub/ALRARIX_Project/ALRARIX/AppDroid/InAppHelper.cs", 155);
					ret = false;
					flag = 1;
				}
			}
			finally
			{
				// Runs on every path, including after either catch, so the billing connection is
				// always released.
				await billing.DisconnectAsync();
			}
			if (flag != 1)
				return true;
			return ret;
		}

		/// <summary>
		/// Returns a task that the dialog's button actions complete: OK gives true and Cancel gives
		/// false. Callers in this class do not await it.
		/// </summary>
		public static Task<bool> ShowOKCancel(Context ctx, string strTitle, string strMsg, bool showCancel)
		{
			TaskCompletionSource<bool> tcs = new TaskCompletionSource<bool>();
			var d = new MyDialog(ctx, strTitle, strMsg);
			d.AddRight("OK", new Action(() =>
			{
				tcs.SetResult(true);
			}));
			if (showCancel)
			{
				d.AddMid("Cancel", new Action(() =>
				{
					tcs.SetResult(false);
				}));
			}
			d.Show();
			return tcs.Task;
		}
		/// <summary>
		/// Looks up localized prices in the cached products list, then shows either a three-button
		/// purchase dialog or a one-button problem dialog, returning the chosen option through a
		/// TaskCompletionSource.
		/// </summary>
		public static Task<int> ShowPurchaseOptions(Context ctx, string strTitle, string strMsg, string productprice)
		{
			string productPriceAll = "";
			//find correct productIAP
			//iAP_8186278284974162177  
			string iapProdID = strTitle.Replace(" ", string.Empty);
			// The ID is built with the same rule as StartPurchaseAsync, and the comparisons below
			// lowercase both sides, so differences in case do not matter.
			iapProdID = "iAP_" + iapProdID;

			Debug.v("Products Count: ", products.Count);

			foreach (var product in products)
			{
				Debug.v("ProductId:", product.ProductId.ToLower());

				// The all-scenes price is taken from the same loop, so "Buy all for" shows an
				// empty price if that product was not returned.
				if (product.ProductId.ToLower() == "iAP_AllScenes".ToLower())
				{
					Debug.v("iAP_AllScenes.ToLower()->", "iAP_AllScenes".ToLower());
					productPriceAll = product.LocalizedPrice;
				}

				// The all-scenes product is excluded here so that it can never be used as the
				// price of a single scene.
				if (product.ProductId.ToLower() != "iAP_AllScenes".ToLower() && product.ProductId.ToLower() == iapProdID.ToLower())
				{
					Debug.v("found product", iapProdID);
					productprice = product.LocalizedPrice;
					Debug.v("found product", productprice);

				}

			}

			TaskCompletionSource<int> tcs = new TaskCompletionSource<int>();
			// An empty price means the scene's product was not found in the cached list, so the
			// title and message are replaced with a store problem notice.
			if (productprice == "")
			{
				strTitle = "Problem";
				strMsg = strMsg + "\n\nCannot purchase at the moment. There seems to be a problem contacting the App Store...";
			}

			var d = new MyDialog(ctx, strTitle, strMsg);

			if (productprice == "")
			{

				d.AddLeft("Okay, try again later", new Action(() =>
				{
					tcs.SetResult(3);
				}));

			}
			else
			{
				d.AddRight("Buy this scene for " + productprice, new Action(() =>
				{
					tcs.SetResult(0);
				}));

				d.AddMid(string.Format("Buy all for {0}", productPriceAll), new Action(() =>
				{
					tcs.SetResult(1);
				}));
				d.AddLeft("Maybe later", new Action(() =>
				{
					tcs.SetResult(3);
				}));
			}

			d.Show();
			return tcs.Task;
		}





		/// <summary>
		/// IDs queried by GetProductAsync: lowercase, non-blank IAPProductID values from the
		/// solution nodes, plus "iap_allscenes".
		/// </summary>
		internal static List<string> productIds = new List<string>();
		/// <summary>
		/// Localized prices in the order the store returned them, index-aligned with products.
		/// </summary>
		internal static List<string> productPrices = new List<string>();
		internal static List<InAppBillingProduct> products = new List<InAppBillingProduct>();
		/// <summary>
		/// Restores purchases owned by the account: marks the matching solutions as bought, shows a
		/// summary dialog and returns true only if the product derived from productId is owned.
		/// </summary>
		public static async Task<bool> WasItemPurchased(string productId, Context ctx){
			// Replace " " with no space
			productId = productId.Replace(" ", string.Empty);
			// Normalises the name to the store form, for example "Ocean Waves" becomes
			// "iap_oceanwaves".
			productId = "iAP_".ToLower() + productId;

			productId = productId.ToLower();


			var billing = CrossInAppBilling.Current;
            int i = 0;
			bool ret = false;
			try
			{
				try
				{
					var connected = await billing.ConnectAsync(true);
					if (!connected)
					{
						//couldn't connect
						System.Console.WriteLine("not connected");
	                    ret = false;
	                    i = 1;
					}
					else
					{
						var purchases = await billing.GetPurchasesAsync(ItemType.InAppPurchase);
						// Owning the all-scenes product unlocks every solution, and i counts the
						// number of solutions marked.
						if(purchases.Any(p => p.ProductId == "iAP_AllScenes".ToLower())){
							foreach (var node in LorsaLia.Carbon.SolutionsBank.Instance.Solutions)
							{
								node.SetBool("BoughtScene", true);
	                            i++;
							}
						}else{
							foreach(var purchase in purchases){
								foreach(var node in LorsaLia.Carbon.SolutionsBank.Instance.Solutions)
								{
									// Only the node's ID is lowercased, so it matches only
									// purchase IDs that the store already reports in lowercase. i
									// counts each solution that gets marked.
									if(node.GetString("IAPProductID","").ToLower() == purchase.ProductId){
										node.SetBool("BoughtScene", true);
	                                    i++;
									}
								}
							}
							// loop^ over purchases till we found the right one and then set scene bought to true
						}

						// this is the important part, where we checked if the user owns the item
						if (purchases != null && purchases.Any(p => p.ProductId == productId))
						{
							Console.WriteLine("Restored: " + productId);


							string strMessage = "Restored " + productId;
							// i includes the requested scene, so owning it plus two others gives i
							// = 3 and the text "and 2 other scenes also restored".
							if(i-1>0){
								strMessage += " and " + (i-1) + " other scenes also restored.";
							}
							if(purchases.Any(p => p.ProductId == "iAP_AllScenes".ToLower())){
								strMessage = "All Scenes restored. Enjoy!";
							}
							
							ShowOKCancel(ctx, "Restored", strMessage, false);

							// Writes to the static scene field, so StartPurchaseAsync must have
							// set it before this call.
							scene.SetBool("BoughtScene", true);
							ret = true;
							i = 1;
						}

						else
						{
							Console.WriteLine("No purchases found");

							// i == 0 means no solution was marked at all. Otherwise other scenes
							// were restored even though the requested one was not owned.
							if (i == 0)
							{
								ShowOKCancel(ctx, "Not restored", "No purchases found", false);
							}
							else {
								if(purchases.Any(p => p.ProductId == "iAP_AllScenes".ToLower())){
									ShowOKCancel(ctx, "Restored All", "All Scenes restored. Enjoy!", false);
								}else{
									ShowOKCancel(ctx, "Restored Others", "No purchases found for this scene. " + i + " other scenes were restored.", false);
								}
							}
							ret = false;
							i = 1;
						}
					}
				}
				catch (InAppBillingPurchaseException purchaseEx)
				{
				}
				catch (Exception ex)
				{
				}
			}
			finally
			{
				// do this in any circumstance to free the connection back to googles servers
				await billing.DisconnectAsync();
			}
            // After a store result, i is reset to 1 so that ret is returned. If an exception is
            // swallowed, the result is false either way.
            if (i == 1)
                return ret;
            return false;
}

		/// <summary>
		/// Rebuilds the product ID list from the solution nodes, queries the store for their
		/// details and refills the static products and productPrices lists that the purchase
		/// dialogs use.
		/// </summary>
		public async static Task<bool> GetProductAsync(string productid)
		{
			var billing = CrossInAppBilling.Current;
			Console.WriteLine("After Billing init");
			int i = 0;
			bool ret = false;
			try
			{
				try
				{
					// Set product ids to query for via the product ids from our scenes
					productIds.Clear();
					foreach (var node in LorsaLia.Carbon.SolutionsBank.Instance.Solutions)
					{
						if (!node.GetString("IAPProductID", "").Trim().Equals(""))
						{
							productIds.Add(node.GetString("IAPProductID", "").ToLower());
						}
						Console.WriteLine(node.GetString("IAPProductID", ""));
					}
					// The all-scenes ID is always added, even when no scene has a product ID.
					productIds.Add("iAP_AllScenes".ToLower());

					var connected = await billing.ConnectAsync(true);
					Console.WriteLine("After Billing init");
					if (!connected)
					{
						//couldn't connect
						Debug.v("InApp", "Couldn't connect");
						ret = false;
						i = 1;
					}
					else
					{
						System.Console.WriteLine("productIds.Count ||" + productIds.Count);
						// If items is null, the foreach below throws, the general catch logs it,
						// and both lists stay empty after the Clear calls.
						var items = await billing.GetProductInfoAsync(ItemType.InAppPurchase, productIds.ToArray());
						if (items == null)
						{
							System.Console.WriteLine("Items is null!");
						}

						Debug.Flow("GetProductAsync", "/Users/devuser/GitHub/ALRARIX_Project/ALRARIX/AppDroid/InAppHelper.cs", 391);
						// The lists are cleared only after a successful connection, so a failed
						// connect keeps the previously loaded prices.
						productPrices.Clear();
						Debug.Flow("GetProductAsync", "/Users/devuser/GitHub/ALRARIX_Project/ALRARIX/AppDroid/InAppHelper.cs", 393);
						products.Clear();
						Debug.Flow("GetProductAsync", "/Users/devuser/GitHub/ALRARIX_Project/ALRARIX/AppDroid/InAppHelper.cs", 395);

						// loop through all product items
						foreach (var item in items)
						{
							Debug.Flow("GetProductAsync", "/Users/devuser/GitHub/ALRARIX_Project/ALRARIX/AppDroid/InAppHelper.cs", 398);
							productPrices.Add(item.LocalizedPrice);
							Debug.Flow("GetProductAsync", "/Users/devuser/GitHub/ALRARIX_Project/ALRARIX/AppDroid/InAppHelper.cs", 401);
							products.Add(item);
							Debug.Flow("GetProductAsync", "/Users/devuser/GitHub/ALRARIX_Project/ALRARIX/AppDroid/InAppHelper.cs", 403);
							Console.WriteLine("LocalizedPrice: " + item.LocalizedPrice);
							Debug.Flow("GetProductAsync", "/Users/devuser/GitHub/ALRARIX_Project/ALRARIX/AppDroid/InAppHelper.cs", 405);
						}
						Debug.Flow("GetProductAsync", "/Users/devuser/GitHub/ALRARIX_Project/ALRARIX/AppDroid/InAppHelper.cs", 407);
						Console.WriteLine(productPrices);
					}
				}
				catch (InAppBillingPurchaseException purchaseEx)
				{
					//Billing Exception handle this based on the type
					Debug.v("InApp pEx", purchaseEx);

				}
				catch (Exception ex)
				{
					//Something else has gone wrong, log it
					Debug.v("InApp ex", ex);

				}
			}
			finally
			{
				// do this in any circumstance to free the connection back to googles servers
				await billing.DisconnectAsync();
			}
			// i becomes 1 only when the connection fails, with ret false, and ret is never set to
			// true, so callers get false on every path. The useful result is the refilled lists.
			if (i == 1)
				return ret;
			return false;
		}
	}
}
