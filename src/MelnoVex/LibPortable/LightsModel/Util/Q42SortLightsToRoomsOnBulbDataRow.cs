/*
 * SortToRooms only calls BridgeModel.GetLocalHueClient and discards the result; the list passed in
 * is never read.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using MelnoVex.LibPortable.Bridge.Models;
using MelnoVex.LibPortable.LightsModel.Models;

namespace MelnoVex.LibPortable.LightsModel.Util
{
    public class Q42SortLightsToRoomsOnBulbDataRow
    {
        public async Task SortToRooms(List<BulbDataRow> list)
        {
            BridgeModel.GetLocalHueClient();
        }
    }
}
