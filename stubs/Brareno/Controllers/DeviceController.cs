// Stands in for the Brareno.CSharpTradFriLibrary device controller: reads one gateway device and
// sends it light-control payloads through the CoAP stand-in.
using Brareno.CSharpTradFriLibrary.Models;
using Com.AugustCellars.CoAP;

namespace Brareno.CSharpTradFriLibrary.Controllers
{
    public class DeviceController
    {
        readonly CoapClient cc;
        readonly long id;
        TradFriDevice device;

        public DeviceController(long id, CoapClient cc, bool loadAutomatically = true)
        {
            this.id = id;
            this.cc = cc;
            if (loadAutomatically)
                GetTradFriDevice(true);
        }

        string Path => "/" + (int)TradFriConstRoot.Devices + "/" + id;

        public TradFriDevice GetTradFriDevice(bool refresh = false)
        {
            if (!refresh && device != null) return device;
            device = TradFriCommunicator.Read<TradFriDevice>(TradFriCommunicator.GetValues(cc, new TradFriRequest { UriPath = Path }));
            return device;
        }

        /// <summary>Sends a JSON body such as {"3311":[{"5850":1,"5851":200}]} to the device.</summary>
        public Response SetPayload(string payload)
        {
            return cc.Put(Path, payload);
        }
    }
}
