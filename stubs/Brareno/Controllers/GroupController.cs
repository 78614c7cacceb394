// Stands in for the Brareno.CSharpTradFriLibrary group controller: reads one gateway group through
// the CoAP stand-in.
using Brareno.CSharpTradFriLibrary.Models;
using Com.AugustCellars.CoAP;

namespace Brareno.CSharpTradFriLibrary.Controllers
{
    public class GroupController
    {
        readonly CoapClient cc;
        readonly long id;
        TradFriGroup group;

        public GroupController(long id, CoapClient cc, bool loadAutomatically = true)
        {
            this.id = id;
            this.cc = cc;
            if (loadAutomatically)
                GetTradFriGroup(true);
        }

        public TradFriGroup GetTradFriGroup(bool updateGroupInformation = false)
        {
            if (!updateGroupInformation && group != null) return group;
            group = TradFriCommunicator.Read<TradFriGroup>(TradFriCommunicator.GetValues(cc, new TradFriRequest { UriPath = "/" + (int)TradFriConstRoot.Groups + "/" + id }));
            return group;
        }
    }
}
