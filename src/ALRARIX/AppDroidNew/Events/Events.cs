/*
 * Message types passed over the app's event buses. They signal that the home screen gained or lost
 * focus, ask for the detail view of a preset by index, ask for the sleep timer dialog, or carry a
 * new background drawable. The two empty EventBase types carry no data; the type alone is the
 * signal.
 */
using Android.Widget;
using Events;
using MelnoVex.LibPortable.Redbus.Events;


namespace ALRARIX.AppDroidNew.Events
{
    public class HomeFocusGain : EventBase
    {
    }


    public class HomeFocusLost : EventBase
    {
    }

    public class NowPlayingToDetailTransitionEvent : EventBase
    {
        /// <summary>
        /// Set from AppCore.Instance.NowPlaying.SolutionIndex when the now-playing panel is tapped.
        /// </summary>
        public int PresetID;

        public NowPlayingToDetailTransitionEvent(int presetID)
        {
            PresetID = presetID;
        }
    }

    public class PresetToDetailTransitionEvent : EventBase
    {
        public int PresetID;

        public PresetToDetailTransitionEvent(int presetID)
        {
            PresetID = presetID;
        }
    }

    public class ShowSleepTimerDialog
    {
    }

    public class UpdateBackgroundEvent
    {
        /// <summary>
        /// Built from a solution's Image2 drawable and posted on the MelnoVex bus rather than on
        /// RedEventBus.
        /// </summary>
        public Android.Graphics.Drawables.Drawable BgImage;

        public UpdateBackgroundEvent(Android.Graphics.Drawables.Drawable bgimage)
        {
            this.BgImage = bgimage;
        }
    }
}
