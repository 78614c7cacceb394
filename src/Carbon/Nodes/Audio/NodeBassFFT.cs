/*
 * Turns FFT data from a BASS mixer source channel into a small set of band levels on each tick.
 * Each Update reads 1024 FFT bins from Stream and groups them into Bands log-spaced bands, keeping
 * each band's largest bin. It scales those values into 0..1 and publishes them as SpectrumData. A
 * second output, SpectrumDataNorm, stretches each band between the queued low and high band
 * levels, blended with the raw value by NormalizeAmount. Nothing is computed while Stream is 0.
 */
using Carbon.Nodes.Attributes;
using Carbon.Nodes.Base;
using Carbon.Nodes.Time;
using Carbon.Nodes.Utils;
using CoreSharedLibrary.ListUtils;
using ManagedBass;
using ManagedBass.Mix;
using System;
using System.Collections.Generic;

namespace Carbon.Nodes.Audio
{
    public class NodeBassFFT : NodeBaseTick
    {
        #region Properties


        private int stream;

        /// <summary>
        /// This gain is applied after the square root. A larger bump makes bands reach the clamp at
        /// 1 at lower FFT magnitudes.
        /// </summary>
        private float bump = 1.2f;

        private int bands = 8;

        private int normTime = 20;

        private float normalizeAmount = 1.0f;

        /// <summary>
        /// These queues receive each frame's highest and lowest band level. Their MaxSamples starts
        /// at 20 and is updated by the NormTime setter.
        /// </summary>
        LimitedDoubleQueue normHighQueue = new LimitedDoubleQueue(20);
        LimitedDoubleQueue normLowQueue = new LimitedDoubleQueue(20);

        [PropIn, PropEditor]
        public float Bump
        {
            get => bump; set
            {
                bump = value;
            }
        }

        [PropIn, PropEditor]
        public int Bands
        {
            get => bands; set
            {
                bands = value;
            }
        }

        [PropIn, PropEditor]
        public int NormTime
        {
            get => normTime; set
            {
                normTime = value;
                normHighQueue.MaxSamples = normTime;
                normLowQueue.MaxSamples = normTime;
            }
        }

        [PropIn,PropEditorFloatSlider(0, 1) ,PropEditorImage("slider_scale.png", "Normalize Amount")]
        public float NormalizeAmount
        {
            get => normalizeAmount; set
            {
                normalizeAmount = value;
            }
        }
        [PropIn]
        public int Stream { get => stream; set => stream = value; }

        float[] fft1024 = new float[1024];
        /// <summary>
        /// BASS writes into this scratch buffer. The FFT1024 output receives the same array, so
        /// readers see it overwritten on the next Update.
        /// </summary>
        float[] _fft1024 = new float[1024];

        [PropOut]
        public float[] FFT1024 { get => fft1024; set {
                fft1024 = value;
                NotifyPropertyChanged("FFT1024");
            }
        }

        List<float> _spectrumdata = new List<float>();
        [PropOut]
        public List<float> SpectrumData { get => _spectrumdata; set
            {
                _spectrumdata = value;
                NotifyPropertyChanged("SpectrumData");
            }
        }

        List<float> _spectrumdataNorm = new List<float>();[PropOut]
        public List<float> SpectrumDataNorm
        {
            get => _spectrumdataNorm; set
            {
                _spectrumdataNorm = value;
                NotifyPropertyChanged("SpectrumDataNorm");
            }
        }


        #endregion
        #region Methods

        public override void Activate()
        {
            base.Activate();
        }

        public override void Update()
        {
            if (Stream != 0)
            {
                // BassMix.ChannelGetData reads from a channel plugged into a mixer. With the
                // FFT2048 flag it returns 1024 float magnitudes, filling the buffer.
                BassMix.ChannelGetData(Stream, _fft1024, (int)DataFlags.FFT2048);
                FFT1024 = _fft1024;
                int b0 = 0;

                //computes the spectrum data, the code is taken from a bass_wasapi sample.
                _spectrumdata.Clear();
                float peak = 0;
                float maxPeak = 0;
                float minPeak = 1;

                for (int x = 0; x < Bands; x++)
                {
                    float sum = 0;
                    // Each band's upper bin edge is 2^(x*10/(Bands-1)). With 8 bands the edges are
                    // 1, 2, 7, 19, 52, 141, 380, and 1024 capped to 1023. Low bands therefore
                    // cover one bin each, while the top band covers hundreds.
                    int sub_band_width = (int)Math.Pow(2, (x * 10.0 / (Bands - 1)));
                    if (sub_band_width > 1023) sub_band_width = 1023;

                    // This forces each band to take at least one new bin when the rounded edge
                    // does not move past the previous band.
                    if (sub_band_width <= b0) sub_band_width = b0 + 1;

                    while (b0 < sub_band_width)
                    {
                        // Reading index 1+b0 skips bin 0. The highest index read is 1023, the last
                        // element of the buffer.
                        if (sum < _fft1024[1 + b0])
                            sum = _fft1024[1 + b0];
                        b0++;
                    }
                    // The square root lifts quiet bins. For example, a maximum bin of 0.25 becomes
                    // 0.5 times 1.2, which is 0.6.
                    peak = ((float)(Math.Sqrt(sum)*bump)).Clamp(0, 1);
                    if (peak > maxPeak)
                    {
                        maxPeak = peak;
                    }
                    if (peak < minPeak)
                    {
                        minPeak = peak;
                    }

                    _spectrumdata.Add(peak);
                }
                // Each frame contributes one maximum and one minimum across all bands, not one
                // value per band.
                normHighQueue.Add(maxPeak);
                normLowQueue.Add(minPeak);

                double normLow = normLowQueue.AvgValue;
                double normHigh = normHighQueue.AvgValue;


                _spectrumdataNorm.Clear();

                for (int i = 0; i < _spectrumdata.Count; i++)
                {
                    double normRange = normHigh - normLow;
                    // For example, normLow 0.2, normHigh 0.7 and a band value of 0.45 give a
                    // rescaled value of 0.5. With NormalizeAmount 0.5 the blend is 0.475. A range
                    // of zero or less keeps the raw value.
                    double rescaled = normRange > 0 ? (_spectrumdata[i] - normLow) / normRange : _spectrumdata[i];
                    double normvalue = rescaled*normalizeAmount + _spectrumdata[i] * (1.0f - normalizeAmount);
                    _spectrumdataNorm.Add((float)(normvalue).Clamp(0, 1));
                }
                // The setters receive the same list objects that were just cleared and refilled.
                // The assignment mainly serves to raise the change notifications.
                SpectrumDataNorm = _spectrumdataNorm;
                SpectrumData = _spectrumdata;


            }
        }
        #endregion
    }
}
