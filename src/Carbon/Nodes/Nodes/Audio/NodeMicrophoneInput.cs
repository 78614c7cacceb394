/*
 * Reads microphone input through whatever IRecordingDevice the ServiceLocator supplies. Each tick
 * while enabled, it publishes the level, its decibel value and the relative change since the last
 * tick. Start and Stop pass through to the device after the base node's own handling.
 */
using System;
using Carbon.Nodes.Attributes;
using Carbon.Nodes.Time;
using CoreSharedLibrary.AudioRecorder;
using MelnoVex.LibPortable.Services;

namespace Carbon.Nodes.Nodes.Audio
{
    public class NodeMicrophoneInput : NodeBaseTick
    {
        double avg;
        double prevPpower;
        double changeValue;
        double percChange;

        /// <summary>
        /// Resolved once, when the node is constructed, so later registrations are not picked up.
        /// </summary>
        IRecordingDevice recorder = ServiceLocator.Resolve<IRecordingDevice>();

        public NodeMicrophoneInput()
        {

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

        public void OnAttach()
        {
            recorder.DebugAvailableRecordingDevices();
        }

        public override void Stop()
        {
            base.Stop();
            recorder.Stop();
        }

        public override void Start()
        {
            base.Start();
            recorder.Start();
        }

        public override void Update()
        {
            if (!Enabled) return;
            base.Update();

            float level = recorder.GetLevel();
            float dB = recorder.GetdB();
            Db = dB;
            Levels = level;

            avg = level;
            // A previous level of zero counts as 1, so the first change after silence is |level −
            // 1|. Example: previous 0.4 and level 0.5 give 0.25.
            if (prevPpower == 0) { prevPpower = 1; }
            percChange = Math.Abs((avg - prevPpower) / prevPpower);
            prevPpower = avg;

            changeValue = percChange;
            Change = changeValue;
        }

        private static string TAG = "NodeMicrophoneInput";
    }
}
