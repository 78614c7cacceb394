// Stands in for the Q42.HueApi library: the client interface that the app's bridge code uses.
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Q42.HueApi.Interfaces
{
    public interface ILocalHueClient
    {
        Task<string> RegisterAsync(string applicationName, string deviceName);

        void Initialize(string appKey);

        Task<bool> CheckConnection();

        Task<IEnumerable<Light>> GetLightsAsync();
    }
}
