/*
 * Links one item's control nodes (volume, occurrence, brightness and on/off) to the views that
 * display them: two image range-bar sliders, a center area, a type label, an icon and a switch.
 * HasControls is true when at least one of the four nodes is set. ToString prints the volume,
 * occurrence and active nodes along with the tag name.
 */
using Carbon.Nodes.AppControls;
using ALRARIX.AppDroidNew.UserViews;
using Android.Widget;
using AndroidX.AppCompat.Widget;

namespace ALRARIX.AppDroidNew.Fragments
{
    public class ItemControl
    {
        internal NodeUserSlider NodeVolume;
        internal NodeOccurrenceSlider NodeOccurrance;
        internal NodeUserSlider NodeBrightness;
        internal NodeBoolean NodeActive;

        internal SliderImageRangeBar sliderOccAndBrightness;
        internal SliderImageRangeBar sliderVolume;
        internal RelativeLayout centerArea;
        internal TextView itemTypeLabel;
        internal ImageView icon;
        internal SwitchCompat onOffSwitch;

        /// <summary>
        /// Starts as an empty string rather than null, so ToString and callers always get a string.
        /// </summary>
        public string TagName { get; internal set; } = "";


        public bool HasControls => NodeVolume != null || NodeOccurrance != null || NodeActive != null || NodeBrightness != null;

        public override string ToString()
        {

            return string.Format("[ItemControl: VolumeNode={0}, OccurranceNode={1}, ActiveNode={2}, TagName={3}]", NodeVolume, NodeOccurrance, NodeActive, TagName);

        }
    }

}
