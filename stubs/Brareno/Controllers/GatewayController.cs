// Stands in for the Brareno.CSharpTradFriLibrary gateway controller: reads the gateway's info and
// its device and group ids through the CoAP stand-in.
using System.Collections.Generic;
using Brareno.CSharpTradFriLibrary.Models;
using Com.AugustCellars.CoAP;

namespace Brareno.CSharpTradFriLibrary.Controllers
{
    public class GatewayController
    {
        readonly CoapClient cc;
        GatewayInfo info;

        public GatewayController(CoapClient cc, bool updateGatewayInfo = true)
        {
            this.cc = cc;
            if (updateGatewayInfo)
                GetGatewayInfo(true);
        }

        /// <summary>Null when the gateway does not answer.</summary>
        public GatewayInfo GetGatewayInfo(bool refresh = false)
        {
            if (!refresh && info != null) return info;
            info = TradFriCommunicator.Read<GatewayInfo>(TradFriCommunicator.GetValues(cc, new TradFriRequest { UriPath = "/" + (int)TradFriConstRoot.Gateway + "/15012" }));
            return info;
        }

        public List<long> GetDevices() => Ids(TradFriConstRoot.Devices);

        public List<long> GetGroups() => Ids(TradFriConstRoot.Groups);

        List<long> Ids(TradFriConstRoot root) =>
            TradFriCommunicator.Read<List<long>>(TradFriCommunicator.GetValues(cc, new TradFriRequest { UriPath = "/" + (int)root })) ?? new List<long>();
    }
}
