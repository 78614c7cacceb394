/*
 * Runs a manual audio stress test for a list of asset samples, with a choice of two stream
 * sources. OnCreate loads the sample names, sets up the shared audio node, plays the first sample
 * and fills the list. Clicking a list item plays that sample. The test buttons run a background
 * loop that plays each sample in forward or reverse order for a given time, then stops it and
 * waits before the next one. The two source buttons swap the static GetStreamFunc between an
 * APK-assets opener and an expansion-pack opener. The expansion opener updates the error counters
 * shown during a run.
 */
using System;

using Android.App;
using Android.Content;
using Android.Gms.Vision;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using CoreSharedLibrary;
using CoreSharedLibrary.AudioPlayer;
using CoreSharedLibrary.GlobalSettings;
using MelnoVex.LibPortable;
using MelnoVex.LibPortable.Debug;
using ManagedBass;
using ManagedBass.Fx;

using Square.Picasso;

using System.Collections.Generic;

using CoreSharedLibrary.Webstream;
using Android.Graphics;

using Carbon.Nodes.Audio;
using Carbon.Nodes.Audio.FxHandle;
using ALRARIX.AppDroidNew.BassExtensions;
using ExpansionDownloaderV2;
using LorsaLia.Carbon;
using CoreSharedLibraryv2.AudioPlayer;
using System.Threading.Tasks;

namespace ALRARIX.AppDroidNew
{
    [Activity(MainLauncher = false,
    Label = "AssetsTest")]
    public class AssetTestSolutionActivity : Activity
    {
        private TextView debugTextViewLine;
        private TextView debugTextView;
        private ListView audioSpinner;
        private Button buttonFromAssets;
        private Button buttonFromExpansion; 
        private Button buttonPlayTest;
        private Button buttonPlayTestReversed;
        
        /// <summary>
        /// Asset names are loaded once in OnCreate. List positions and loop indexes both point into
        /// this list, and OnCreate reads index 0, so an empty list throws there.
        /// </summary>
        private List<string> samples;


        public EditText PlayTimeTextView { get; private set; }
        public EditText DelayAfterStopTimeTextView { get; private set; }
        /// <summary>
        /// The expansion stream function increments these counters. Each test button resets them to
        /// zero before starting a run.
        /// </summary>
        public int Errors { get; private set; }
        public int StreamIsNull { get; private set; }

        AssetTestSolution assetTestSolution;
        NodeBassAudioFile nodeAudio;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.activity_asset_test_solution);
            debugTextViewLine = FindViewById<TextView>(Resource.Id.debugTextViewLine);
            debugTextView = FindViewById<TextView>(Resource.Id.debugTextView);

            PlayTimeTextView = FindViewById<EditText>(Resource.Id.PlayTimeEditText);
            DelayAfterStopTimeTextView = FindViewById<EditText>(Resource.Id.DelayAfterStopEditText);
            audioSpinner = FindViewById<ListView>(Resource.Id.audioSpinner);
            buttonFromAssets = FindViewById<Button>(Resource.Id.buttonFromAssets);
            buttonFromExpansion = FindViewById<Button>(Resource.Id.buttonFromExpansion);
            buttonPlayTest = FindViewById<Button>(Resource.Id.buttonPlayTest);
            buttonPlayTestReversed = FindViewById<Button>(Resource.Id.buttonPlayTestReversed);

            AssetFix.Setup();

            AppDroid.Instance.Init();
            // get list samples
            samples = AssetHack.AssetNames();


            // Setup must run before BassAudio1 is read. nodeAudio keeps that node for list clicks
            // and for both test loops.
            assetTestSolution = new AssetTestSolution();
            assetTestSolution.Setup();
            nodeAudio = assetTestSolution.BassAudio1;

            assetTestSolution.BassAudio1.Filepath = samples[0];
            // Play runs before GetStreamFunc is assigned on the next line, so this first playback
            // uses whichever function was set before this activity.
            assetTestSolution.Play();

            // The expansion source is the default. The delegate is static, so the last source
            // button clicked decides it, and the choice outlives this activity.
            BassAudioPlayer.GetStreamFunc = GetAssetFromExpansionStreamFunc;
            SetupListView();

            buttonPlayTest.Click += (sender, e) =>
            {
                Errors = 0;
                StreamIsNull = 0;
                // Task.Run moves the loop off the UI thread so its delays don't block the UI. The
                // task is not awaited, so an exception stays inside it.
                var task = Task.Run(RunTest);
            };

            buttonPlayTestReversed.Click += (sender, e) =>
            {
                Errors = 0;
                StreamIsNull = 0;
                var task = Task.Run(RunTestReversed);
            };

            buttonFromAssets.Click += (sender, e) =>
            {
                ShowLine("AssetsFolder");
                BassAudioPlayer.GetStreamFunc = GetAssetStreamFunc;
            };

            buttonFromExpansion.Click += (sender, e) =>
            {
                ShowLine("ExpansionPackZip");
                BassAudioPlayer.GetStreamFunc = GetAssetFromExpansionStreamFunc;
            };
        }

        void SetupListView()
        {
            // The adapter gets the names in the same order as samples, so a clicked position
            // indexes the same entry in samples.
            var adapter = new ArrayAdapter<string>(this, Android.Resource.Layout.SimpleSpinnerItem, samples.ToArray());
            adapter.SetDropDownViewResource(Android.Resource.Layout.SimpleSpinnerDropDownItem);
            audioSpinner.Adapter = adapter;

            audioSpinner.ItemClick += AudioFileClicked;
        }

        void AudioFileClicked(object sender, AdapterView.ItemClickEventArgs e)
        {
            Show("Sample: " + samples[e.Position]);
            PlaySample(samples[e.Position]);
        }


        void PlaySample(string sample)
        {
            this.nodeAudio.AudioPlayer.PlaySample(sample);
        }

        /// <summary>
        /// Opens the file from APK assets as a buffered user-file stream, then wraps it in a tempo
        /// stream and returns the tempo handle. Decode makes both channels decoding-only, so
        /// something else must pull their data. FxFreeSource frees the source stream when the tempo
        /// stream is freed. Loop is added only when loopState is true.
        /// </summary>
        public int GetAssetStreamFunc(string filePath, bool loopState)
        {
            int stream = 0;

            var msg = "GetAssetStreamFunc";
            Dlog.v(msg, filePath);

            BassFlags flags = loopState ? BassFlags.Loop | BassFlags.Decode : BassFlags.Decode;

            var streamAssetWrapper = new StreamAssetWrapper(filePath, Assets);

            stream = Bass.CreateStream(StreamSystem.Buffer, flags, streamAssetWrapper);


            stream = BassFx.TempoCreate(stream, BassFlags.Decode | BassFlags.FxFreeSource);

            Dlog.s("na GetAssetStreamFunc. stream:" + stream);
            return stream;
        }

        /// <summary>
        /// Unlike the assets version, this returns the raw handle with no tempo wrapper. A zero
        /// handle increments StreamIsNull. An exception increments both counters and returns 0, so
        /// callers get 0 on either kind of failure.
        /// </summary>
        public int GetAssetFromExpansionStreamFunc(string filePath, bool loopState)
        {
            Dlog.v("GetAssetFromExpansionStreamFunc", filePath);

            int stream = 0;

            BassFlags flags = loopState ? BassFlags.Loop | BassFlags.Decode : BassFlags.Decode;

            Dlog.v("voor", "streamAssetWrapper");
            try
            {
                var streamAssetWrapper = new BassExtensionPackStreamAssetWrapper(filePath, this);
                stream = Bass.CreateStream(StreamSystem.Buffer, flags, streamAssetWrapper);

                if (stream == 0)
                    StreamIsNull++;
            }
            catch (System.Exception exception)
            {
                Errors++;
                StreamIsNull++;
                System.Console.WriteLine(exception.Message);
                return 0;
            }

            return stream;
        }

        async Task RunTest()
        {
            var totalcount = samples.Count;
            var counter = 1;
            // Both fields are read as milliseconds for Task.Delay. Text that isn't numeric makes
            // Convert.ToInt32 throw before any sample plays.
            var playtime = Convert.ToInt32(PlayTimeTextView.Text);
            var enddelay = Convert.ToInt32(DelayAfterStopTimeTextView.Text);
            for (var i = 0; i < samples.Count; i++)
            {
                var timeStamp = DateTime.Now.ToString("MM-dd HH:mm:ss.fff");
                ShowLine($"S:{i}, C:{counter},T: {timeStamp}");

                var audiofile = samples[i];
                // msg starts fresh on each pass and grows through it. Show replaces the whole
                // text, so the view only holds the log for the current sample.
                var msg = "\n";

                msg += "starting: " + audiofile + "\n";
                Show(msg);
                await Task.Delay(100);
                this.nodeAudio.AudioPlayer.PlaySample(audiofile);
                // The counters here are a snapshot at this moment in the run.
                msg += " (" + counter + "/" + totalcount + ")\n" + "errors:" + Errors + "\n" + "StreamIsNull:"+ StreamIsNull + "\n";
                Show(msg);

                await Task.Delay(playtime);

                nodeAudio.AudioPlayer.Stop();
                msg += "After Stop();\n";
                Show(msg);

                // Each sample takes the 100 ms pause plus playtime plus enddelay. For example,
                // 2000 and 500 give 2600 ms per sample, or 26 s for ten samples.
                await Task.Delay(enddelay);
                counter++;
            }
        }


        /// <summary>
        /// Walks from the last sample to the first, with no 100 ms pause before playing, and calls
        /// StopAndRelease instead of Stop. The counter still starts at 1, so three samples show S:2
        /// C:1, S:1 C:2, S:0 C:3.
        /// </summary>
        async Task RunTestReversed()
        {
            var totalcount = samples.Count;
            var counter = 1;
            var playtime = Convert.ToInt32(PlayTimeTextView.Text);
            var enddelay = Convert.ToInt32(DelayAfterStopTimeTextView.Text);
            for (var i = samples.Count - 1; i >= 0; i--)
            {


                var timeStamp = DateTime.Now.ToString("MM-dd HH:mm:ss.fff");
                ShowLine($"S:{i}, C:{counter},T: {timeStamp}");

                var audiofile = samples[i];
                var msg = "\n";

                msg += "starting: " + audiofile + "\n";
                Show(msg);
                this.nodeAudio.AudioPlayer.PlaySample(audiofile);
                msg += " (" + counter + "/" + totalcount + ")\n" + "errors:" + Errors + "\n";
                Show(msg);

                await Task.Delay(playtime);

                msg += "StopAndRelease();\n";
                Show(msg);
                nodeAudio.AudioPlayer.StopAndRelease();

                msg += "After Stop();\n";
                Show(msg);

                await Task.Delay(enddelay);
                counter++;
            }
        }

        /// <summary>
        /// Both helpers post to the UI thread because the test loops call them from a pool thread.
        /// Each call replaces the view's text rather than appending to it.
        /// </summary>
        void ShowLine(string msg)
        {
            RunOnUiThread(() => {
                debugTextViewLine.SetText(msg, TextView.BufferType.Normal);
            });
        }

        void Show(string msg)
        {
            RunOnUiThread(() => {
                debugTextView.SetText(msg, TextView.BufferType.Normal);
            });
        }
    }
}
