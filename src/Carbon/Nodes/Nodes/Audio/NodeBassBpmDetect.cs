/*
 * Tracks the tempo of a BASS stream given by its handle and publishes each reported BPM along with
 * a median of recent readings. The BPM callback is registered only once Start has run. After that,
 * changing Stream releases tracking on the old handle and registers it on the new one.
 */
using System;
using ManagedBass;
using ManagedBass.Fx;
using CoreSharedLibrary.ListUtils;
using Carbon.Nodes.Attributes;
using Carbon.Nodes.Time;

namespace Carbon.Nodes.Nodes.Audio
{
    public class NodeBassBpmDetect : NodeBaseTick
    {
        int _stream;
        bool _started;

        public NodeBassBpmDetect()
        {
            
        }

        [PropIn]
        public int Stream
        {
            get { return _stream; }
            set { int old = _stream; _stream = value;
                // Before Start only the handle is stored. A zero handle counts as no stream, so
                // nothing is freed or registered for it.
                if (_started && value != old)
                {
                    if (old != 0) { BassFx.BPMFree(old); }
                    if (value != 0) { BassFx.BPMCallbackSet(value, HandleBPMProcedure, 2, 0, BassFlags.DecodeBPM); }
                }
            }
        }

        bool tick = false;
        [PropOut]
        public bool Tick
        {
            get { return tick;}
            set { tick = value; NotifyPropertyChanged("Tick"); }
        }

        float bpm = 0;
        [PropOut]
        public float Bpm
        {
            get { return bpm; }
            set
            {
                try
                {
                    bpm = value;
                    NotifyPropertyChanged("Bpm");
                }
                catch (Exception e) { }
            }
        }

        float bpmMedian = 0;

        /// <summary>
        /// Feeds BpmMedian: each reading is added and MedianValue is read back.
        /// </summary>
        MedianQueue medianQueue = new MedianQueue(11);

        [PropOut]
        public float BpmMedian
        {
            get { return bpmMedian; }
            private set
            {
                bpmMedian = value;

                NotifyPropertyChanged("BpmMedian");
            }
        }

        public override void Start()
        {
            base.Start();
            _started = true;
            // A zero handle means no stream is connected, so no callback is registered. Setting
            // Stream after Start registers the callback on the new handle.
            if (_stream != 0)
            {
                BassFx.BPMCallbackSet(_stream, HandleBPMProcedure, 2, 0, BassFlags.DecodeBPM);
            }
        }

        void HandleBPMProcedure(int Channel, float BPMin, IntPtr User)
        {
            // Reports for channel zero are ignored. A failure in the median update is caught, so
            // Bpm is still published afterwards.
            if (Channel == 0) { return; }

                try
                {
                    medianQueue.Add(BPMin);
                    BpmMedian = (float)medianQueue.MedianValue;
                }
                catch (Exception e) { }
           
            Bpm = BPMin;

        }
    }
}
