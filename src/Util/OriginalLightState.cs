/*
 * Declares OriginalLightState, an empty class with only a constructor.
 */
namespace Util
{
   public  class OriginalLightState
    {
        public OriginalLightState()
        {
        }
    }
}
