/*
 * Stores delay settings in preferences and decides the value written to
 * DelayProviderHttp.HttpLatencyInMS. Each property setter stores its value and then calls
 * ModelUpdated. ModelUpdated recomputes the latency from the two mode flags and the current device
 * type, then posts DelayProvider_DelayModelChangedEvent on BusProvider. Setting either flag to
 * true clears the other. Load writes through these same setters, and Save writes the same keys
 * through Editor.
 */
using MelnoVex.LibPortable.DelayProvider.Events;
using MelnoVex.LibPortable.EventBus;
using MelnoVex.LibPortable.GenericModel;

namespace MelnoVex.LibPortable.DelayProvider.Models
{
    public class DelayModel : ModelBase
    {
        public enum DeviceType { 
            Default = 0, 
            BlueTooth, 
            Chromecast 
        }

        private int blueToothDelayInMS = DefaultDelays.BlueToothDelayInMS;
        private int chromeCastDelayInMS = DefaultDelays.ChromeCastDelayInMS;
        /// <summary>
        /// Custom delay, used whenever the Bluetooth/Chromecast mode flag is off.
        /// </summary>
        private int customUserDelayInMS = 0;

        private bool useDelayForBlueToothAndChromecast = true;
        /// <summary>
        /// Public field behind UseUserDefinedDelayInstead; assigning it directly skips the setter's
        /// flag exclusion and the recompute.
        /// </summary>
        public bool useUserDefinedDelayInstead = false;

        /// <summary>
        /// Starts as Default, so device-based mode yields 0 ms until SetCurrentDeviceType is
        /// called.
        /// </summary>
        private DeviceType currentDeviceType = DeviceType.Default;

        public DelayModel(string prefsName) : base(prefsName, true)
        {
            
        }

        /// <summary>
        /// Every value passes through a property setter, so negative stored ints become 0, and each
        /// of the five assignments recomputes the latency and posts an event. Order decides
        /// conflicts: if both flags were stored as true, UseUserDefinedDelayInstead is set last and
        /// clears the other flag.
        /// </summary>
        public override void Load()
        {
            // load each prop with a sanetized value
            BlueToothDelayInMS = Prefs.getInt("BlueToothDelayInMS", DefaultDelays.BlueToothDelayInMS);
            ChromeCastDelayInMS = Prefs.getInt("ChromeCastDelayInMS", DefaultDelays.ChromeCastDelayInMS);
            CustomUserDelayInMS = Prefs.getInt("CustomUserDelayInMS", 0);

            UseDelayForBlueToothAndChromecast = Prefs.getBoolean("UseDelayForBlueToothAndChromecast", true);
            UseUserDefinedDelayInstead = Prefs.getBoolean("UseUserDefinedDelayInstead", false);

        }

        /// <summary>
        /// Writes the same keys and value types that Load reads, so a Save followed by a Load
        /// restores these settings.
        /// </summary>
        public override void Save()
        {
            Editor.putInt("BlueToothDelayInMS", BlueToothDelayInMS);
            Editor.putInt("ChromeCastDelayInMS", ChromeCastDelayInMS);
            Editor.putInt("CustomUserDelayInMS", CustomUserDelayInMS);

            Editor.putBoolean("UseDelayForBlueToothAndChromecast", UseDelayForBlueToothAndChromecast);
            Editor.putBoolean("UseUserDefinedDelayInstead", UseUserDefinedDelayInstead);

            Editor.commit();
        }

        /// <summary>
        /// The device type affects the latency only while UseDelayForBlueToothAndChromecast is
        /// true, but a change always posts an event.
        /// </summary>
        public void SetCurrentDeviceType(DeviceType type)
        {
            currentDeviceType = type;
            ModelUpdated();
        }

        public DeviceType CurrentDevice
        {
            get
            {
                return currentDeviceType;
            }
        }

        /// <summary>
        /// Each delay setter clamps negatives to 0 through SanetizeValue before recomputing.
        /// </summary>
        public int BlueToothDelayInMS
        {
            get
            {
                return blueToothDelayInMS;
            }
            set
            {
                blueToothDelayInMS = SanetizeValue(value);
                ModelUpdated();
            }
        }

        public int ChromeCastDelayInMS
        {
            get
            {
                return chromeCastDelayInMS;
            }
            set
            {
                chromeCastDelayInMS = SanetizeValue(value);
                ModelUpdated();
            }
        }

        public int CustomUserDelayInMS
        {
            get
            {
                return customUserDelayInMS;
            }
            set
            {
                customUserDelayInMS = SanetizeValue(value);
                ModelUpdated();
            }
        }


        public bool UseDelayForBlueToothAndChromecast
        {
            get
            {
                return useDelayForBlueToothAndChromecast;
            }
            set
            {
                useDelayForBlueToothAndChromecast = value;
                // Setting this to true clears the other flag, while setting it to false leaves the
                // other unchanged. Both flags can therefore be false, and ApplyNewDelay then uses
                // the custom delay.
                if (useDelayForBlueToothAndChromecast)
                {
                    useUserDefinedDelayInstead = false;
                }
                ModelUpdated();
            }
        }

        public bool UseUserDefinedDelayInstead
        {
            get
            {
                return useUserDefinedDelayInstead;
            }
            set
            {
                useUserDefinedDelayInstead = value;
                // Mirror of the rule above: turning the custom mode on turns device-based mode
                // off.
                if (useUserDefinedDelayInstead)
                {
                    useDelayForBlueToothAndChromecast = false;
                }
                ModelUpdated();
            }
        }

        /// <summary>
        /// Resets only the three delays, not the flags. The three setters each post an event and
        /// the final call adds a fourth.
        /// </summary>
        public void ResetValuesToDefaultValues()
        {
            BlueToothDelayInMS = DefaultDelays.BlueToothDelayInMS;
            ChromeCastDelayInMS = DefaultDelays.ChromeCastDelayInMS;
            CustomUserDelayInMS = 0;
            ModelUpdated();
        }

        /// <summary>
        /// The latency is applied before the event is posted, so listeners read the new
        /// HttpLatencyInMS.
        /// </summary>
        private void ModelUpdated()
        {
            ApplyNewDelay();
            BusProvider.Instance.Post(new DelayProvider_DelayModelChangedEvent());
        }

        /// <summary>
        /// In device-based mode the value follows the device: Default gives 0, BlueTooth gives 100
        /// and Chromecast gives 1000 with the defaults. Otherwise the custom delay is used. If both
        /// flags were true through the public field, the custom branch runs last and wins.
        /// </summary>
        private void ApplyNewDelay()
        {
            if(useDelayForBlueToothAndChromecast == true)
            {
                if (currentDeviceType == DeviceType.Default)
                {
                    DelayProviderHttp.HttpLatencyInMS = 0;
                }
                if (currentDeviceType == DeviceType.BlueTooth)
                {
                    DelayProviderHttp.HttpLatencyInMS = blueToothDelayInMS;
                }
                if (currentDeviceType == DeviceType.Chromecast)
                {
                    DelayProviderHttp.HttpLatencyInMS = chromeCastDelayInMS;
                }
            }
            if(useUserDefinedDelayInstead == true)
            {
                DelayProviderHttp.HttpLatencyInMS = customUserDelayInMS;
            }
            // When both flags are off the custom delay still applies.
            if(useDelayForBlueToothAndChromecast == false && useUserDefinedDelayInstead == false)
            {
                DelayProviderHttp.HttpLatencyInMS = customUserDelayInMS;
            }

            
        }

        /// <summary>
        /// Only a lower bound of 0 is enforced, so -50 becomes 0 while large values pass through
        /// unchanged.
        /// </summary>
        private int SanetizeValue(int value)
        {
            if (value < 0)
            {
                value = 0;
            }

            return value;
        }
    }
}
