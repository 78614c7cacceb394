/*
 * Empty class whose constructor only writes a verbose log line on creation.
 */
using MelnoVex.LibPortable.Debug;
namespace MelnoVex.LibPortable.LightsModel.Events
{
    public class PleasePostLights
    {
        public PleasePostLights()
        {
            Dlog.v("PleasePostLights()", " events constructor");
        }
    }
}
