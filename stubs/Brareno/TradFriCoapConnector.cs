// Stands in for the Brareno.CSharpTradFriLibrary connector of the IKEA TRÅDFRI gateway: pairing
// with the gateway's security code gives a pre-shared key for an app name, which the client then
// uses. It talks through the CoAP stand-in (no DTLS).
using System;
using Brareno.CSharpTradFriLibrary.Models;
using Com.AugustCellars.CoAP;
using Newtonsoft.Json.Linq;

namespace Brareno.CSharpTradFriLibrary
{
    public class TradFriCoapConnector
    {
        /// <summary>Identity under which the gateway takes its security code as key, for pairing only.</summary>
        public const string PairingIdentity = "Client_identity";

        readonly Uri uri;

        public TradFriCoapConnector(string gatewayName, string ip)
        {
            GatewayName = gatewayName;
            uri = new Uri("coaps://" + ip + ":5684");
            Client = new CoapClient(uri);
        }

        public string GatewayName { get; }
        public CoapClient Client { get; private set; }

        /// <summary>Asks the gateway for a pre-shared key for appName; PSK stays null when the gateway refuses or does not answer.</summary>
        public TradFriAuth GeneratePSK(string secret, string appName)
        {
            var pairing = new CoapClient(uri) { Identity = PairingIdentity, PreSharedKey = secret };
            var response = pairing.Post("/" + (int)TradFriConstRoot.Gateway + "/9063", new JObject { ["9090"] = appName }.ToString());
            return TradFriCommunicator.Read<TradFriAuth>(response) ?? new TradFriAuth();
        }

        /// <summary>From now on the client speaks as appName with its pre-shared key.</summary>
        public void ConnectAppKey(string psk, string appName, int timeout)
        {
            Client = new CoapClient(uri) { Identity = appName, PreSharedKey = psk, Timeout = timeout };
        }
    }

    public class TradFriRequest
    {
        public string UriPath { get; set; }
    }

    public static class TradFriCommunicator
    {
        public static Response GetValues(CoapClient cc, TradFriRequest request)
        {
            return cc.Get(request.UriPath);
        }

        /// <summary>The payload as T; default when there was no answer or no payload.</summary>
        internal static T Read<T>(Response response) =>
            response == null || string.IsNullOrEmpty(response.PayloadString) ? default(T) : Newtonsoft.Json.JsonConvert.DeserializeObject<T>(response.PayloadString);
    }
}
