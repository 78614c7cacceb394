/*
 * Records from the default device directly with BASS and attaches BPM detection that only logs
 * each reading. On every enabled tick it publishes the RMS level and its decibel value. Start
 * opens recording and keeps the channel handle in _recHandle, which Update reads and Stop halts.
 */
using System;
using ManagedBass;
using ManagedBass.Fx;
using Carbon.Nodes.Analyse;
using Newtonsoft.Json;
using MelnoVex.LibPortable.Debug;
using Carbon.Nodes.Attributes;
using Carbon.Nodes.Time;

namespace Carbon.Nodes.Nodes.Audio
{
    public class NodeOldMicrophone : NodeBaseTick
    {
        public NodeOldMicrophone()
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
            // Prints the name of every enabled microphone. Device indexes run until
            // RecordGetDeviceInfo returns false.
            for (int a = 0; Bass.RecordGetDeviceInfo(a, out DeviceInfo o); a++)
            {
                if (o.IsEnabled && o.Type == DeviceType.Microphone) { Console.WriteLine("mic" + o.Name); }
            }
        }

        public override void Stop()
        {
            base.Stop();

            Bass.ChannelStop(_recHandle);
        }

        public override void Start()
        {
            base.Start();
            Bass.RecordInit(-1);

           var myRecording =    new RecordProcedure(MyRecording);
            // Records at 44100 Hz in two channels. The BPM callback, Update and Stop all use the
            // returned handle.
            _recHandle = Bass.RecordStart(44100, 2, BassFlags.Default, myRecording, IntPtr.Zero);

            BassFx.BPMCallbackSet(_recHandle, HandleBPMProcedure, 2, 0, BassFlags.DecodeBPM);
        }

        void HandleBPMProcedure(int Channel, float BPM, IntPtr User)
        {
            float b = BPM;

            Dlog.s("BPM: " + b);
        }

        int _recHandle;
        public override void Update()
        {
            if (!Enabled) return;
            base.Update();

            var levelf = new float[1];
            // Fills the single-element array with the mono RMS level measured over 0.05 seconds.
            Bass.ChannelGetLevel(_recHandle, levelf, 0.05f, LevelRetrievalFlags.Mono | LevelRetrievalFlags.RMS);
            // Example: level 0.1 gives 20 × log10(0.1) = −20 dB. A level of zero, where the log is
            // undefined, reports −1000.
            double db =   levelf[0] > 0 ? (20 * Math.Log10(levelf[0])) : -1000;
            Db = db;
            Levels = levelf[0];

        }

         /// <summary>
         /// Returning true keeps the recording going. The captured data itself is not used here.
         /// </summary>
         bool MyRecording(int handle, IntPtr buffer, int length, IntPtr user) { return true;           }

        private static string TAG = "NodeOldMicrophone";
    }







}
