/*
 * Base fragment that is registered on the shared BusProvider event bus only between OnResume and
 * OnPause, so its handlers get no events while paused.
 */
using AndroidX.Fragment.App;

using MelnoVex.LibPortable.EventBus;
namespace ALRARIX.AppDroidNew.Fragments
{
    public abstract class EventBusFragment : Fragment
    {
        public override void OnResume()
        {
            BusProvider.Instance.Register(this); // eventbus for other events
            base.OnResume();
        }

        public override void OnPause()
        {
            BusProvider.Instance.Unregister(this); // eventbus for other events
            base.OnPause();
        }
    }
}
