/*
 * Declares an asynchronous check of whether an IP and port respond within a timeout.
 */
namespace Network
{
    public interface IReachableIP
    {
        System.Threading.Tasks.Task<bool> IsIpReachable(string ip, int port = 80, int timeout = 5000);
    }
}
