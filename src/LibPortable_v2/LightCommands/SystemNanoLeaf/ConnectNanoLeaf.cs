/*
 * Declares ConnectNanoLeaf, an empty class with only a constructor.
 */
namespace LibPortable_v2.LightCommands.SystemNanoLeaf
{
    public class ConnectNanoLeaf
    {
        public ConnectNanoLeaf()
        {
        }
    }
}
