/*
 * Wraps Unity IAP for a fixed set of consumable products and connects purchases to MgrNetwork and
 * the lobby's loading spinner. Start calls InitializePurchasing, which registers every product id
 * for both App Store and Google Play and begins asynchronous initialization. OnInitialized then
 * stores the controller and extension provider in static fields that IsInitialized checks.
 * BuyProductID starts a 30-second spinner, sets MgrNetwork.bProcessBuyItem and productID_BuyItem,
 * and begins the store purchase; ProcessPurchase forwards the receipt only while that flag is set,
 * and OnPurchaseFailed clears it and ends the spinner. The price and currency getters read store
 * metadata when it is loaded and otherwise fall back to a fixed USD table.
 */
using System;
using UnityEngine;
using UnityEngine.Purchasing;

public class InAppPurchaser : MonoBehaviour, IStoreListener
{
    /// <summary>
    /// These are static, so the controller outlives any single InAppPurchaser; IsInitialized checks
    /// these fields rather than bInitialized, so a later instance sees the store as ready and skips
    /// re-initializing.
    /// </summary>
    private static IStoreController storeController;
    private static IExtensionProvider extensionProvider;

    /// <summary>
    /// Each constant serves as both the product id and the store-specific id on both stores. The
    /// price getters key their fallback tables on the same constants, so adding a product means
    /// updating InitializePurchasing and all four fallback tables.
    /// </summary>
    public const string productId1 = "first_purchase_pack_2_tier2"; //퍼스트팩
    public const string productId2 = "starter_pack_tier10"; //스타터팩
    public const string productId3 = "survivor_pack_tier25"; //서바이버팩
    public const string productId5 = "special_supply_pack_tier1"; //일일특가패키지

    public const string productId6 = "s_bullet_pack_tier60"; //총알팩 대용량
    public const string productId7 = "s_bullet_pack_tier50";
    public const string productId8 = "s_bullet_pack_tier20";
    public const string productId9 = "s_bullet_pack_tier10";
    public const string productId10 = "s_bullet_pack_tier5"; //총알팩 소용량

    public const string productId11 = "s_bullet_pack_tier2"; //총알팩 초소용량


    public const string productId12 = "s_bullet_tier60"; //총알 대용량
    public const string productId13 = "s_bullet_tier50";
    public const string productId14 = "s_bullet_tier20";
    public const string productId15 = "s_bullet_tier10";
    public const string productId16 = "s_bullet_tier5"; //총알 소용량

    public const string productId17 = "s_bullet_tier2"; //에어드랍 색상 총알 팩 초소용량

    public const string productId18 = "premium_spin_tier2"; //주사위 판매
    public const string productId19 = "exp_x5_tier1"; //5배 경헙치획득 개인전 툴팁 좌측 "x1/30분" 을 선택

    public const string productId20 = "vaccine_10_tier1";
    public const string productId21 = "s_survivor_promo_pack_tier20";
    public const string productId22 = "s_survivor_4_pack_tier40";

    /// <summary>
    /// Set only by the initialization callbacks on this instance; it stays false on an instance
    /// whose InitializePurchasing returned early because the static controller was already set.
    /// </summary>
    public bool bInitialized;

    [NonSerialized]
    public static InAppPurchaser Instance;

    void Awake()
    {
        // The last instance to wake becomes the one other code reaches through this static.
        Instance = this;
    }

    // Start is called before the first frame update
    void Start()
    {
        InitializePurchasing();
    }

    public bool IsInitialized()
    {
        // OnInitialized assigns both fields together, so they become non-null at the same moment.
        return storeController != null && extensionProvider != null;
    }

    public void InitializePurchasing()
    {
        Debug.Log("InitializePurchasing");
        // The early return stops a repeated call from building and submitting a second
        // configuration.
        if (IsInitialized())
        {
            return;
        }

        // Create a builder, first passing in a suite of Unity provided stores.
        var module = StandardPurchasingModule.Instance();
        // The builder only collects product definitions; nothing reaches the store until
        // UnityPurchasing.Initialize.
        var builder = ConfigurationBuilder.Instance(module);

        // Consumable means the same product can be bought again once its transaction is completed;
        // the IDs map one identical string to both AppleAppStore and GooglePlay.
        builder.AddProduct(productId1, ProductType.Consumable, new IDs
    {
        {productId1, AppleAppStore.Name},
        {productId1, GooglePlay.Name},
    });
        builder.AddProduct(productId2, ProductType.Consumable, new IDs
    {
        {productId2, AppleAppStore.Name},
        {productId2, GooglePlay.Name},
    });
        builder.AddProduct(productId3, ProductType.Consumable, new IDs
    {
        {productId3, AppleAppStore.Name},
        {productId3, GooglePlay.Name},
    });
        builder.AddProduct(productId5, ProductType.Consumable, new IDs
    {
        {productId5, AppleAppStore.Name},
        {productId5, GooglePlay.Name},
    });
        builder.AddProduct(productId6, ProductType.Consumable, new IDs
    {
        {productId6, AppleAppStore.Name},
        {productId6, GooglePlay.Name},
    });
        builder.AddProduct(productId7, ProductType.Consumable, new IDs
    {
        {productId7, AppleAppStore.Name},
        {productId7, GooglePlay.Name},
    });
        builder.AddProduct(productId8, ProductType.Consumable, new IDs
    {
        {productId8, AppleAppStore.Name},
        {productId8, GooglePlay.Name},
    });
        builder.AddProduct(productId9, ProductType.Consumable, new IDs
    {
        {productId9, AppleAppStore.Name},
        {productId9, GooglePlay.Name},
    });
        builder.AddProduct(productId10, ProductType.Consumable, new IDs
    {
        {productId10, AppleAppStore.Name},
        {productId10, GooglePlay.Name},
    });
        builder.AddProduct(productId11, ProductType.Consumable, new IDs
    {
        {productId11, AppleAppStore.Name},
        {productId11, GooglePlay.Name},
    });
        builder.AddProduct(productId12, ProductType.Consumable, new IDs
    {
        {productId12, AppleAppStore.Name},
        {productId12, GooglePlay.Name},
    });
        builder.AddProduct(productId13, ProductType.Consumable, new IDs
    {
        {productId13, AppleAppStore.Name},
        {productId13, GooglePlay.Name},
    });
        builder.AddProduct(productId14, ProductType.Consumable, new IDs
    {
        {productId14, AppleAppStore.Name},
        {productId14, GooglePlay.Name},
    });
        builder.AddProduct(productId15, ProductType.Consumable, new IDs
    {
        {productId15, AppleAppStore.Name},
        {productId15, GooglePlay.Name},
    });
        builder.AddProduct(productId16, ProductType.Consumable, new IDs
    {
        {productId16, AppleAppStore.Name},
        {productId16, GooglePlay.Name},
    });
        builder.AddProduct(productId17, ProductType.Consumable, new IDs
    {
        {productId17, AppleAppStore.Name},
        {productId17, GooglePlay.Name},
    });
        builder.AddProduct(productId18, ProductType.Consumable, new IDs
    {
        {productId18, AppleAppStore.Name},
        {productId18, GooglePlay.Name},
    });
        builder.AddProduct(productId19, ProductType.Consumable, new IDs
    {
        {productId19, AppleAppStore.Name},
        {productId19, GooglePlay.Name},
    });
        builder.AddProduct(productId20, ProductType.Consumable, new IDs
    {
        {productId20, AppleAppStore.Name},
        {productId20, GooglePlay.Name},
    });
        builder.AddProduct(productId21, ProductType.Consumable, new IDs
    {
        {productId21, AppleAppStore.Name},
        {productId21, GooglePlay.Name},
    });
        builder.AddProduct(productId22, ProductType.Consumable, new IDs
    {
        {productId22, AppleAppStore.Name},
        {productId22, GooglePlay.Name},
    });

        // Kick off the remainder of the set-up with an asynchrounous call, passing the configuration
        // and this class' instance. Expect a response either in OnInitialized or OnInitializeFailed.
        UnityPurchasing.Initialize(this, builder);

        // Initialize is asynchronous, so this log only means the request was sent; readiness is
        // signalled later by OnInitialized or OnInitializeFailed.
        Debug.Log("InitializePurchasing Complete");
    }

    public void BuyProductID(string productId)
    {
        if (LobbyController.instance != null)
        {
            // The spinner gets a 30-second timeout here instead of the default 10. ProcessPurchase
            // does not end it, so on success it runs until the timeout or another
            // EndLoadingProgress call.
            LobbyController.instance.loadingProcess.StartLoadingProgress(30.0f);
        }

        // If Purchasing has been initialized ...
        try
        {
            if (IsInitialized())
            {
                // The lookup is by the product id registered in InitializePurchasing.
                Product p = storeController.products.WithID(productId);

                Debug.Log("p.metadata localizedDescription " + p.metadata.localizedDescription);
                Debug.Log("p.metadata isoCurrencyCode " + p.metadata.isoCurrencyCode);
                Debug.Log("p.metadata localizedPrice " + p.metadata.localizedPrice);
                Debug.Log("p.metadata localizedPriceString " + p.metadata.localizedPriceString);
                Debug.Log("p.metadata localizedTitle " + p.metadata.localizedTitle);

                // This builds the same SKU JSON shape as ProcessPurchase, minus
                // price_currency_code; here it is only written to the log.
                string jsonString_SKU = "{";
                jsonString_SKU += "\"productId\":\"" + p.definition.id + "\",";
                jsonString_SKU += "\"type\":\"inapp\",";
                jsonString_SKU += "\"price\":\"" + p.metadata.localizedPriceString + "\",";
                // Decimal multiplication keeps the fraction digits, so a localized price of 1.99
                // is written as 1990000.00.
                jsonString_SKU += "\"price_amount_micros\":" + p.metadata.localizedPrice * 1000000 + ",";
                jsonString_SKU += "\"title\":\"" + p.metadata.localizedTitle + "\",";
                jsonString_SKU += "\"description\":\"" + p.metadata.localizedDescription + "\"}";

                Debug.Log("jsonString_SKU " + jsonString_SKU);

                // Only an available product starts a purchase. The flag and product id are stored
                // on MgrNetwork before InitiatePurchase so that ProcessPurchase can tell the
                // purchase was started here.
                if (p != null && p.availableToPurchase)
                {
                    Singleton<MgrNetwork>.Instance.bProcessBuyItem = true;
                    Singleton<MgrNetwork>.Instance.productID_BuyItem = productId;

                    Debug.Log("BuyProductID bProcessBuyItem " + Singleton<MgrNetwork>.Instance.bProcessBuyItem);
                    Debug.Log(string.Format("Purchasing product asychronously: '{0}'", p.definition.id));
                    // The outcome arrives later, through ProcessPurchase or OnPurchaseFailed.
                    storeController.InitiatePurchase(p);
                }
                else
                {
                    Debug.Log("BuyProductID: FAIL. Not purchasing product, either is not found or is not available for purchase");
                    // With the flag cleared, any later ProcessPurchase callback completes the
                    // transaction without forwarding the receipt.
                    Singleton<MgrNetwork>.Instance.bProcessBuyItem = false;

                    Debug.Log("BuyProductID bProcessBuyItem " + Singleton<MgrNetwork>.Instance.bProcessBuyItem);
                }
            }
            else
            {
                Debug.Log("BuyProductID FAIL. Not initialized.");
                Singleton<MgrNetwork>.Instance.bProcessBuyItem = false;

                Debug.Log("BuyProductID bProcessBuyItem " + Singleton<MgrNetwork>.Instance.bProcessBuyItem);

                if (LobbyController.instance != null)
                {
                    // The store is not ready, so no callback will arrive to close the spinner; it
                    // is closed here.
                    LobbyController.instance.loadingProcess.EndLoadingProgress();
                }
            }
        }
        catch (Exception e)
        {
            // Any exception from the lookup, the metadata reads or InitiatePurchase lands here;
            // the flag is cleared and the spinner ended so the lobby is not left waiting.
            Debug.Log("BuyProductID: FAIL. Exception during purchase. " + e);
            Singleton<MgrNetwork>.Instance.bProcessBuyItem = false;

            Debug.Log("BuyProductID bProcessBuyItem " + Singleton<MgrNetwork>.Instance.bProcessBuyItem);

            if (LobbyController.instance != null)
            {
                LobbyController.instance.loadingProcess.EndLoadingProgress();
            }
        }
    }

    // 나의 계정에 대한 INAPP 결재 내역 요청
    public void RestorePurchase()
    {
        // If Purchasing has not yet been set up ...
        if (!IsInitialized())
        {
            if (LobbyController.instance != null)
            {
                // The spinner is ended on this early exit as well, so callers can start it before
                // calling.
                LobbyController.instance.loadingProcess.EndLoadingProgress();
            }
            // ... report the situation and stop restoring.
            Debug.Log("RestorePurchases FAIL. Not initialized.");
            return;
        }

        // If we are running on an Apple device ... 
        if (Application.platform == RuntimePlatform.IPhonePlayer ||
            Application.platform == RuntimePlatform.OSXPlayer)
        {
            // Reached only on iPhone and macOS players, where the Apple extension is fetched from
            // the stored provider.
            Debug.Log("RestorePurchases started ...");

            // Fetch the Apple store-specific subsystem.
            var apple = extensionProvider.GetExtension<IAppleExtensions>();
            
        }
        else
        {
            Debug.Log("RestorePurchases FAIL. Not supported on this platform. Current = " + Application.platform);
        }

        // Both platform branches fall through to here, so the spinner is closed whether or not the
        // platform supports restoring.
        if (LobbyController.instance != null)
        {
            LobbyController.instance.loadingProcess.EndLoadingProgress();
        }
    }



    /// <summary>
    /// Unity IAP calls this after Initialize succeeds; from this point on, IsInitialized and the
    /// price getters use live store data.
    /// </summary>
    public void OnInitialized(IStoreController sc, IExtensionProvider ep)
    {
        storeController = sc;
        extensionProvider = ep;
        bInitialized = true;
        if (LobbyController.instance != null)
        {
            // ResetInAppData is called only if a lobby exists when initialization finishes; a
            // lobby created later does not get this call from here.
            LobbyController.instance.ctrStore.ResetInAppData();
        }
    }

    public void OnInitializeFailed(InitializationFailureReason reason)
    {
        Debug.Log("OnInitializeFailed InitializationFailureReason:" + reason);
        // The static controller stays unset, so IsInitialized stays false and the getters keep
        // returning the USD fallback values; nothing here retries initialization.
        bInitialized = false;
    }

    /// <summary>
    /// Unity IAP calls this for each purchase it delivers, which can include purchases not started
    /// through BuyProductID.
    /// </summary>
    public PurchaseProcessingResult ProcessPurchase(PurchaseEventArgs args)
    {
        Debug.Log(string.Format("ProcessPurchase: PASS. Product: '{0}'", args.purchasedProduct.definition.id));
        Debug.Log(string.Format("localizedPrice: '{0}'", args.purchasedProduct.metadata.localizedPrice));
        Debug.Log(string.Format("isoCurrencyCode: '{0}'", args.purchasedProduct.metadata.isoCurrencyCode));

        // The null check on the receipt keeps this log line from throwing.
        Debug.Log(string.Format("Receipt length: '{0}'", args.purchasedProduct.receipt != null ? args.purchasedProduct.receipt.Length : 0));

        Debug.Log("ProcessPurchase bProcessBuyItem " + Singleton<MgrNetwork>.Instance.bProcessBuyItem);
        // When the flag is false, the transaction is marked Complete with no receipt forwarding,
        // so the store will not deliver it again.
        if (!Singleton<MgrNetwork>.Instance.bProcessBuyItem)
        {
            return PurchaseProcessingResult.Complete;
        }

        // The receipt is parsed here only to get the signature passed along below.
        GooglePurchaseData googlePurchaseData = new GooglePurchaseData(args.purchasedProduct.receipt);

        // The SKU JSON matches the one in BuyProductID plus price_currency_code; a 1.99 USD
        // product gives price_amount_micros 1990000.00 and price_currency_code USD.
        string jsonString_SKU = "{";
        jsonString_SKU += "\"productId\":\"" + args.purchasedProduct.definition.id + "\",";
        jsonString_SKU += "\"type\":\"inapp\",";
        jsonString_SKU += "\"price\":\"" + args.purchasedProduct.metadata.localizedPriceString + "\",";
        jsonString_SKU += "\"price_amount_micros\":" + args.purchasedProduct.metadata.localizedPrice * 1000000 + ",";
        jsonString_SKU += "\"price_currency_code\":\"" + args.purchasedProduct.metadata.isoCurrencyCode + "\",";
        jsonString_SKU += "\"title\":\"" + args.purchasedProduct.metadata.localizedTitle + "\",";
        jsonString_SKU += "\"description\":\"" + args.purchasedProduct.metadata.localizedDescription + "\"}";

        // Passes the product id, raw receipt, extracted signature and SKU JSON to
        // ReceiptVerificationAOS on MgrNetwork's playNanoo.
        Singleton<MgrNetwork>.Instance.playNanoo.ReceiptVerificationAOS(args.purchasedProduct.definition.id, args.purchasedProduct.receipt, googlePurchaseData.inAppDataSignature, jsonString_SKU);

        // Returned right after the hand-off, so Unity IAP treats the transaction as finished
        // whatever ReceiptVerificationAOS later decides.
        return PurchaseProcessingResult.Complete;
    }

    public void OnPurchaseFailed(Product product, PurchaseFailureReason failureReason)
    {
        // Clears the purchase flag and closes the spinner, undoing what BuyProductID set up for
        // this attempt.
        Singleton<MgrNetwork>.Instance.bProcessBuyItem = false;
        Debug.Log(string.Format("OnPurchaseFailed: FAIL. Product: '{0}', PurchaseFailureReason: {1}", product.definition.storeSpecificId, failureReason));

        if (LobbyController.instance != null)
        {
            LobbyController.instance.loadingProcess.EndLoadingProgress();
        }
    }

    public string GetProduct_CurrencyCode(string _productId)
    {
        if (!IsInitialized())
        {
            // USD is returned when the store is not ready or the id is unknown, matching the USD
            // amounts in the fallback price tables.
            return "USD";
        }

        Product p = storeController.products.WithID(_productId);
        if (p == null) return "USD";

        return p.metadata.isoCurrencyCode;
    }

    /// <summary>
    /// Returns a bare number string with no currency. Before initialization it uses the fixed
    /// table; afterwards it uses the store price when that is above 0.01, and the same table
    /// otherwise. An id outside the table yields an empty string.
    /// </summary>
    public string GetProduct_Price(string _productId)
    {
        if (!IsInitialized())
        {
            // The same ids and prices are repeated in three other tables, two of them in
            // GetProduct_PriceString, so a price change has to be made in all four.
            string strPrice = string.Empty;

            if (_productId == productId1)
            {
                strPrice += "1.99";
            }
            else if (_productId == productId2)
            {
                strPrice += "9.99";
            }
            else if (_productId == productId3)
            {
                strPrice += "24.99";
            }
            else if (_productId == productId5)
            {
                strPrice += "0.99";
            }
            else if (_productId == productId6)
            {
                strPrice += "99.99";
            }
            else if (_productId == productId7)
            {
                strPrice += "49.99";
            }
            else if (_productId == productId8)
            {
                strPrice += "19.99";
            }
            else if (_productId == productId9)
            {
                strPrice += "9.99";
            }
            else if (_productId == productId10)
            {
                strPrice += "4.99";
            }
            else if (_productId == productId11)
            {
                strPrice += "1.99";
            }
            else if (_productId == productId12)
            {
                strPrice += "99.99";
            }
            else if (_productId == productId13)
            {
                strPrice += "49.99";
            }
            else if (_productId == productId14)
            {
                strPrice += "19.99";
            }
            else if (_productId == productId15)
            {
                strPrice += "9.99";
            }
            else if (_productId == productId16)
            {
                strPrice += "4.99";
            }
            else if (_productId == productId17)
            {
                strPrice += "1.99";
            }
            else if (_productId == productId18)
            {
                strPrice += "1.99";
            }
            else if (_productId == productId19)
            {
                strPrice += "0.99";
            }
            else if (_productId == productId20)
            {
                strPrice += "0.99";
            }
            else if (_productId == productId21)
            {
                strPrice += "19.99";
            }
            else if (_productId == productId22)
            {
                strPrice += "39.99";
            }
            return strPrice;
        }

        Product p = storeController.products.WithID(_productId);
        // Prices of 0.01 or less, including 0, are treated as not loaded and fall through to the
        // table.
        if (p != null && p.metadata.localizedPrice > 0.01M) //가격이 정상적으로 잘 불러와 졌으면
        {
            if (p.metadata.isoCurrencyCode == "KRW")
            {
                // KRW is shown with no decimals and with the current culture's group separator, so
                // 12000 becomes 12,000 under a comma-grouping culture; every other currency gets
                // two decimals, so 1.5 becomes 1.50.
                return p.metadata.localizedPrice.ToString("N0");
            }
            else
            {
                return p.metadata.localizedPrice.ToString("0.00");
            }
        }

        // ProductId 로 가격을 읽어오려고 했는데 실패하면 강제로 가격을 지정해 준다.
        string strPrice_ = string.Empty;

        // Reached when the store is ready but the product is missing or its price is 0.01 or less.
        if (_productId == productId1)
        {
            strPrice_ += "1.99";
        }
        else if (_productId == productId2)
        {
            strPrice_ += "9.99";
        }
        else if (_productId == productId3)
        {
            strPrice_ += "24.99";
        }
        else if (_productId == productId5)
        {
            strPrice_ += "0.99";
        }
        else if (_productId == productId6)
        {
            strPrice_ += "99.99";
        }
        else if (_productId == productId7)
        {
            strPrice_ += "49.99";
        }
        else if (_productId == productId8)
        {
            strPrice_ += "19.99";
        }
        else if (_productId == productId9)
        {
            strPrice_ += "9.99";
        }
        else if (_productId == productId10)
        {
            strPrice_ += "4.99";
        }
        else if (_productId == productId11)
        {
            strPrice_ += "1.99";
        }
        else if (_productId == productId12)
        {
            strPrice_ += "99.99";
        }
        else if (_productId == productId13)
        {
            strPrice_ += "49.99";
        }
        else if (_productId == productId14)
        {
            strPrice_ += "19.99";
        }
        else if (_productId == productId15)
        {
            strPrice_ += "9.99";
        }
        else if (_productId == productId16)
        {
            strPrice_ += "4.99";
        }
        else if (_productId == productId17)
        {
            strPrice_ += "1.99";
        }
        else if (_productId == productId18)
        {
            strPrice_ += "1.99";
        }
        else if (_productId == productId19)
        {
            strPrice_ += "0.99";
        }
        else if (_productId == productId20)
        {
            strPrice_ += "0.99";
        }
        else if (_productId == productId21)
        {
            strPrice_ += "19.99";
        }
        else if (_productId == productId22)
        {
            strPrice_ += "39.99";
        }
        return strPrice_;
    }

    /// <summary>
    /// Returns a display string: the store's localized price string when loaded, otherwise the
    /// table value prefixed with USD. For example, productId5 before initialization gives USD 0.99.
    /// </summary>
    public string GetProduct_PriceString(string _productId)
    {
        if (!IsInitialized())
        {
            string strPrice = string.Empty;

            if (_productId == productId1)
            {
                strPrice += "1.99";
            }
            else if (_productId == productId2)
            {
                strPrice += "9.99";
            }
            else if (_productId == productId3)
            {
                strPrice += "24.99";
            }
            else if (_productId == productId5)
            {
                strPrice += "0.99";
            }
            else if (_productId == productId6)
            {
                strPrice += "99.99";
            }
            else if (_productId == productId7)
            {
                strPrice += "49.99";
            }
            else if (_productId == productId8)
            {
                strPrice += "19.99";
            }
            else if (_productId == productId9)
            {
                strPrice += "9.99";
            }
            else if (_productId == productId10)
            {
                strPrice += "4.99";
            }
            else if (_productId == productId11)
            {
                strPrice += "1.99";
            }
            else if (_productId == productId12)
            {
                strPrice += "99.99";
            }
            else if (_productId == productId13)
            {
                strPrice += "49.99";
            }
            else if (_productId == productId14)
            {
                strPrice += "19.99";
            }
            else if (_productId == productId15)
            {
                strPrice += "9.99";
            }
            else if (_productId == productId16)
            {
                strPrice += "4.99";
            }
            else if (_productId == productId17)
            {
                strPrice += "1.99";
            }
            else if (_productId == productId18)
            {
                strPrice += "1.99";
            }
            else if (_productId == productId19)
            {
                strPrice += "0.99";
            }
            else if (_productId == productId20)
            {
                strPrice += "0.99";
            }
            else if (_productId == productId21)
            {
                strPrice += "19.99";
            }
            else if (_productId == productId22)
            {
                strPrice += "39.99";
            }

            // An id not in the table gives only the prefix and its trailing space.
            return "USD " + strPrice;
        }

        Product p = storeController.products.WithID(_productId);
        if (p != null && p.metadata.localizedPrice > 0.01M) //가격이 정상적으로 잘 불러와 졌으면
        {
            // localizedPriceString arrives already formatted by the store, so it is returned as is
            // rather than reformatted as in GetProduct_Price.
            return p.metadata.localizedPriceString;
        }

        // ProductId 로 가격을 읽어오려고 했는데 실패하면 강제로 가격을 지정해 준다.
        string strPrice_ = string.Empty;

        if (_productId == productId1)
        {
            strPrice_ += "1.99";
        }
        else if (_productId == productId2)
        {
            strPrice_ += "9.99";
        }
        else if (_productId == productId3)
        {
            strPrice_ += "24.99";
        }
        else if (_productId == productId5)
        {
            strPrice_ += "0.99";
        }
        else if (_productId == productId6)
        {
            strPrice_ += "99.99";
        }
        else if (_productId == productId7)
        {
            strPrice_ += "49.99";
        }
        else if (_productId == productId8)
        {
            strPrice_ += "19.99";
        }
        else if (_productId == productId9)
        {
            strPrice_ += "9.99";
        }
        else if (_productId == productId10)
        {
            strPrice_ += "4.99";
        }
        else if (_productId == productId11)
        {
            strPrice_ += "1.99";
        }
        else if (_productId == productId12)
        {
            strPrice_ += "99.99";
        }
        else if (_productId == productId13)
        {
            strPrice_ += "49.99";
        }
        else if (_productId == productId14)
        {
            strPrice_ += "19.99";
        }
        else if (_productId == productId15)
        {
            strPrice_ += "9.99";
        }
        else if (_productId == productId16)
        {
            strPrice_ += "4.99";
        }
        else if (_productId == productId17)
        {
            strPrice_ += "1.99";
        }
        else if (_productId == productId18)
        {
            strPrice_ += "1.99";
        }
        else if (_productId == productId19)
        {
            strPrice_ += "0.99";
        }
        else if (_productId == productId20)
        {
            strPrice_ += "0.99";
        }
        else if (_productId == productId21)
        {
            strPrice_ += "19.99";
        }
        else if (_productId == productId22)
        {
            strPrice_ += "39.99";
        }

        // The same USD prefix is used here, so loaded-but-unpriced products read like prices shown
        // before initialization.
        return "USD " + strPrice_;
    }
}
