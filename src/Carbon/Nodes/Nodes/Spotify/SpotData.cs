/*
 * Declares one part of a partial class with an empty, public, parameterless constructor.
 */
namespace Carbon.Nodes.Nodes.Spotify
{
    public partial class SpotData
    {
        public SpotData ()
        {

        }
    }
}
