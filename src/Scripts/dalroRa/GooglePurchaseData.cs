// The game's reader of a Google Play receipt (Unity Purchasing's receipt JSON): the signature of the purchase data, for the server's receipt check.
using System.Collections.Generic;
using MiniJSON;

public class GooglePurchaseData
{
    public string inAppDataSignature;

    public GooglePurchaseData(string receipt)
    {
        var dicReceipt = Json.Deserialize(receipt) as Dictionary<string, object>;
        var dicPayload = Json.Deserialize((string)dicReceipt["Payload"]) as Dictionary<string, object>;
        inAppDataSignature = (string)dicPayload["signature"];
    }
}
