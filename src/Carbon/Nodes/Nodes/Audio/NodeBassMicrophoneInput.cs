/*
 * Captures microphone audio through a BassRecorder routed into the main BASS mixer. On each tick
 * it publishes the input level, its decibel value and the relative change from the previous tick.
 * Pass-through, frequency, channel and gain settings go to the recorder as soon as they change,
 * and again before each start. Recording devices are gathered into micList for the Microphones
 * picker, and the recorder's stream handle is mirrored on the Stream output.
 */
using System;
using System.Collections.Generic;
using ManagedBass;
using Newtonsoft.Json;
using MelnoVex.LibPortable.Debug;
using Carbon.Nodes.Attributes;
using Carbon.Nodes.Time;
using CoreSharedLibrary.AudioRecorder;

namespace Carbon.Nodes.Nodes.Audio
{
    public class NodeBassMicrophoneInput : NodeBaseTick
    {
        double avg;
        double prevPpower;
        double changeValue;
        double percChange;

        bool passThru;

        BassRecorder recorder = new BassRecorder();

        public NodeBassMicrophoneInput()
        {

        }

        [JsonIgnore]
        public List<string> micList { get; set; } = new List<string>() { "" };

        string microphones = "";
        [JsonIgnore]
        [PropEditor]
        [PropEditorPredefinedStringList("micList")]
        public string Microphones
        {
            get { return microphones; }
            set
            {
                microphones = value;

                // A picked entry made of an index and a name splits into exactly two parts. Here
                // it is only written to the console.
                if (value.Contains("|") && value.Split('|').Length == 2)
                {
                    Console.WriteLine(microphones);
                }
            }
        }

        [PropEditor]
        [PropIn]
        public bool PassThru
        {
            get { return passThru; }
            set
            {
                if (passThru == value) return;
                passThru = value;
                recorder.enablePassthru(passThru);
            }
        }

        int frequency = 44100;
        [PropEditor]
        public int Frequency
        {
            get { return frequency; }
            set
            {
                if (frequency == value) return;
                frequency = value;
                recorder.Frequency = frequency;
            }
        }

        int channels = 1;
        [PropEditor]
        public int Channels
        {
            get { return channels; }
            set
            {
                if (channels == value) return;
                channels = value;
                recorder.Channels = channels;
            }
        }

        double micGain = 1;
        [PropEditor]
        [PropIn]
        public double MicGain
        {
            get { return micGain; }
            set
            {
                if (micGain == value) return;
                micGain = value;
                recorder.SetGain(micGain);
            }
        }

        double levels = 0;
        [PropOut]
        public double Levels
        {
            get { return levels; }
            internal set
            {
                levels = value;
                NotifyPropertyChanged("Levels");
            }
        }

        double change = 0;
        [PropOut]
        public double Change
        {
            get { return change; }
            internal set
            {
                change = value;
                NotifyPropertyChanged("Change");
            }
        }

        double db = 0;
        [PropOut]
        public double Db
        {
            get { return db; }
            internal set
            {
                db = value;
                NotifyPropertyChanged("Db");
            }
        }

        int stream;
        [PropOut]
        public int Stream
        {
            get { return stream; }
            set
            {
                stream = value;
                NotifyPropertyChanged("Stream");
            }
        }

        public override void OnAttach()
        {
            recorder.DebugAvailableRecordingDevices();
        }

        /// <summary>
        /// The recorder calls this once Start has set it, so Stream and its listeners follow the
        /// recorder's current handle.
        /// </summary>
        void OnStreamChanged()
        {
            Stream = recorder.Stream;
        }

        public override void Stop()
        {
            base.Stop();
            recorder.Stop();
        }

        /// <summary>
        /// Unlike Start, this does not hook up OnStreamChanged. It re-scans devices, reapplies
        /// every setting and starts the recorder itself.
        /// </summary>
        public override void Activate()
        {
            base.Start();
            findRecordingDevices();
            recorder.enablePassthru(passThru);
            recorder.Frequency = frequency;
            recorder.Channels = channels;
            recorder.SetGain(micGain);
            recorder.Mixer = Solution.MainMixerNode.BassMixer;
            recorder.Start();
        }

        /// <summary>
        /// Walks device indexes until RecordGetDeviceInfo returns false and keeps only enabled
        /// microphones. The list is not cleared first, so each call, from Init and again from
        /// Activate, appends the found devices once more. RecordInit(-1) then opens the default
        /// recording device.
        /// </summary>
        void findRecordingDevices()
        {
            Dlog.s("Voor DebugAvailableRecordingDevices");

            for (int a = 0; Bass.RecordGetDeviceInfo(a, out DeviceInfo info); a++)
            {
                if (info.IsEnabled && info.Type == DeviceType.Microphone)
                {
                    Console.WriteLine("mic" + info.Name);
                    Console.WriteLine("a" + a);
                    micList.Add(a + "|" + info.Name);
                }
            }

            Bass.RecordInit(-1);
        }

        public override void Init()
        {
            findRecordingDevices();
        }

        /// <summary>
        /// Wires the stream-change callback and copies the current settings to the recorder. The
        /// recorder itself is started from Activate.
        /// </summary>
        public override void Start()
        {
            recorder.OnStreamChanged = OnStreamChanged;
            recorder.enablePassthru(passThru);
            recorder.Frequency = frequency;
            recorder.Channels = channels;
            recorder.SetGain(micGain);
            recorder.Mixer = Solution.MainMixerNode.BassMixer;
            base.Start();
        }

        public override void Update()
        {
            // While disabled nothing is read and all outputs keep their last values.
            if (!Enabled) return;
            base.Update();

            float level = recorder.GetLevel();
            float dB = recorder.GetdB();
            Db = dB;
            Levels = level;

            avg = level;
            // A previous level of zero is replaced by 1 so the division is defined. Example:
            // previous 0.2 and level 0.3 give |0.1 / 0.2| = 0.5. From a previous zero, level 0.3
            // gives 0.7.
            if (prevPpower == 0) { prevPpower = 1; }
            percChange = Math.Abs((avg - prevPpower) / prevPpower);
            prevPpower = avg;

            changeValue = percChange;
            Change = changeValue;
        }

        private static string TAG = "NodeBassMicrophoneInput";
    }
}
