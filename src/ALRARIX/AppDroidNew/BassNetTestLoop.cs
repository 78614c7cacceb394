/*
 * Runs the same asset play-and-stop loop as the ManagedBass test, but uses the Un4seen Bass.Net
 * API with a FileProcStream wrapper that is either rebuilt or re-targeted for each sample.
 * OnCreate registers and initializes BASS, logs the default buffers, and then sets fixed playback
 * and network buffer lengths. PlaySample opens the asset, prepares the wrapper, creates a
 * prescanned auto-free stream and plays it. StopStream closes the descriptor, stops the channel
 * and, in new-wrapper mode, disposes the wrapper. RunTest cycles through the samples from index 0,
 * and Show and ShowLine post their text to the UI thread.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Media;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using AppDroidNew;
using BassNet;
using CoreSharedLibrary.AudioPlayer;
using Google.Android.Vending.Expansion.ZipFile;
using MediaVibeMainNetA;
using MediaVibeMainNetA.JSONlogging;
using MelnoVex.LibPortable.Debug;
using MediaVibeMmakeAndroidClassLibraryV7;
using Nodes.Notifications;
using Nodes.Playlists;
using Microsoft.AppCenter;
using Microsoft.AppCenter.Analytics;
using Microsoft.AppCenter.Crashes;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Un4seen.Bass;
using WEResource.Pops;

namespace ALRARIX.AppDroidNew
{
    [Activity(Label = "BassNetTestLoop", ScreenOrientation = ScreenOrientation.Portrait, MainLauncher = false)]
    public class BassNetTestLoop : Activity
    {
        TextView debugTextViewLine;
        TextView debugTextView;
        public EditText PlayTimeTextView { get; private set; }
        public EditText DelayAfterStopTimeTextView { get; private set; }
        ListView audioSpinner;
        Button buttonRunWrapperTest;
        Button buttonFromExpansion;
        Button buttonPlayTest;
        Button buttonStop;
        List<string> samples;
        int currentStream;
        int previousStream;

        public int Errors { get; private set; }
        public int StreamIsNull { get; private set; }

        /// <summary>
        /// Read once per RunTest pass; a stop waits for the current sample's play time and delays
        /// to finish.
        /// </summary>
        public bool StopNow { get; private set; } = false;
        Task runTask;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.BassTestL);

            debugTextViewLine = FindViewById<TextView>(Resource.Id.textViewDebugLine);
            debugTextView = FindViewById<TextView>(Resource.Id.textViewDebug);
            PlayTimeTextView = FindViewById<EditText>(Resource.Id.playTimeInMs);
            DelayAfterStopTimeTextView = FindViewById<EditText>(Resource.Id.delayAfterStopTimeInMs);
            audioSpinner = FindViewById<ListView>(Resource.Id.listView1);

            buttonPlayTest = FindViewById<Button>(Resource.Id.buttonPlaySample);
            buttonStop = FindViewById<Button>(Resource.Id.buttonStop);


            LorsaLia.Carbon.AssetFix.Setup();
            AppDroidNew.AppDroid.Instance.Init();
          
            samples = CoreSharedLibrary.AudioPlayer.AssetHack.AssetNames();
           
            InitBassDevice();

            int configbuffer = Bass.BASS_GetConfig(BASSConfig.BASS_CONFIG_BUFFER);

            Console.WriteLine("configbuffer" + configbuffer.ToString());

            int netconfigbuffer = Bass.BASS_GetConfig(BASSConfig.BASS_CONFIG_NET_BUFFER);

            Console.WriteLine("netconfigbuffer" + netconfigbuffer.ToString());


            Console.WriteLine("");

            // A 800 ms playback buffer and a 1200 ms network buffer apply to every stream created
            // afterwards, since RunTest does not change them.
            Bass.BASS_SetConfig(BASSConfig.BASS_CONFIG_BUFFER, 800);
            Bass.BASS_SetConfig(BASSConfig.BASS_CONFIG_NET_BUFFER, 1200);

            SetupListView();

            files = Google.Android.Vending.Expansion.ZipFile.APKExpansionSupport.GetAPKExpansionZipFile(Android.App.Application.Context, 16, 16);

            buttonPlayTest.Click += async (object sender, EventArgs e) =>
            {
                // One loop at a time; Play after Stop waits for the old loop to end.
                if (runTask != null && !runTask.IsCompleted)
                {
                    // A run is in progress and Stop was not pressed, so the tap does nothing.
                    if (!StopNow)
                        return;
                    Task old = runTask;
                    // WhenAny completes when the old loop ends without rethrowing its fault; if
                    // another tap has already replaced runTask, this one backs off.
                    await Task.WhenAny(old);
                    if (runTask != old)
                        return;
                }

                Errors = 0;
                StreamIsNull = 0;
                StopNow = false;

                runTask = Task.Run(RunTest);
            };

            buttonStop.Click += (object sender, EventArgs e) =>
            {
                Errors = 0;
                StreamIsNull = 0;
                StopNow = true;
            };
        }

        private void ListZipFiles()
        {
            files = Google.Android.Vending.Expansion.ZipFile.APKExpansionSupport.GetAPKExpansionZipFile(Android.App.Application.Context, 16, 16);

            foreach (var item in files.GetAllEntries())
            {
                MelnoVex.LibPortable.Debug.Dlog.s("************************************************************");
                MelnoVex.LibPortable.Debug.Dlog.s("item.MFileName: " + item.MFileName);
                MelnoVex.LibPortable.Debug.Dlog.s("item.MZipFileName: " + item.MZipFileName);
                MelnoVex.LibPortable.Debug.Dlog.s("item.MUncompressedLength: " + item.MUncompressedLength.ToString());

                var fileAfd = files.GetAssetFileDescriptor(item.MFileName);
                MelnoVex.LibPortable.Debug.Dlog.s("fileAfd.Length: " + fileAfd.Length.ToString());
                MelnoVex.LibPortable.Debug.Dlog.s("fileAfd.DeclaredLength: " + fileAfd.DeclaredLength.ToString());
                MelnoVex.LibPortable.Debug.Dlog.s("************************************************************");

                fileAfd.Close();
            }

        }

        /// <summary>
        /// Returns whether BASS_Init succeeded on the default device (-1) at 44100 Hz; on failure
        /// BASS_ErrorGetCode holds the reason.
        /// </summary>
        private bool InitBassDevice()
        {
            Un4seen.Bass.BassNet.Registration("registered.user@mail.example", "YOUR-BASSNET-REGISTRATION-KEY");

            if (Bass.BASS_Init(-1, 44100, BASSInit.BASS_DEVICE_DEFAULT, IntPtr.Zero))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        private void SetupListView()
        {
            List<string> items = new List<string>();
            int counter = 0;
            foreach (string sample in samples)
            {
                items.Add(counter.ToString() + " " + sample);

                counter++;
               
            }
          

            ArrayAdapter adapter = new ArrayAdapter<string>(this, Android.Resource.Layout.SimpleSpinnerItem, items.ToArray());
            adapter.SetDropDownViewResource(Android.Resource.Layout.SimpleSpinnerDropDownItem);
            audioSpinner.Adapter = adapter;
            // A row tap goes through the same PlaySample, fileAfd and streamWrapper that RunTest
            // uses.
            audioSpinner.ItemClick += new EventHandler<AdapterView.ItemClickEventArgs>(AudioFileClicked);
        }

        private void AudioFileClicked(object sender, AdapterView.ItemClickEventArgs e)
        {
            Show("Sample: " + samples[e.Position]);
            PlaySample(samples[e.Position]);
        }

        private int PlaySample(string sample)
        {
            MelnoVex.LibPortable.Debug.Dlog.s("****************************************************");

           
                fileAfd = this.Assets.OpenFd(sample);

                // When newWrapperMode is true a fresh wrapper is built each time; when it is false
                // one wrapper is kept and pointed at the new input stream with SetStream.
                if (streamWrapper == null || newWrapperMode)
                {
                    streamWrapper = new FileProcStream(fileAfd.CreateInputStream(), fileAfd.Length);
                }
                else
                {
                    streamWrapper.SetStream(fileAfd.CreateInputStream(), fileAfd.Length);
                }
                Console.WriteLine("fileAfd.Length:" + fileAfd.Length.ToString());

                int stream = 0;

                try
                {
                    // PRESCAN reads the whole file at creation to get an exact length and seek
                    // points; AUTOFREE frees the stream when it stops or ends. The wrapper's
                    // FileProc supplies the read callbacks, and no user data is passed.
                    stream = Bass.BASS_StreamCreateFileUser(BASSStreamSystem.STREAMFILE_BUFFER, BASSFlag.BASS_STREAM_PRESCAN | BASSFlag.BASS_STREAM_AUTOFREE, streamWrapper.FileProc, IntPtr.Zero);
                }
                catch (Exception e)
                {
                    Dlog.s("Bass.LastError:" + Bass.BASS_ErrorGetCode());
                    Dlog.s(e.Message);
                }


            Dlog.s("Bass.LastError:" + Bass.BASS_ErrorGetCode());

                // BASS signals a failed creation with handle 0; that handle still goes to
                // BASS_ChannelPlay, which then fails and sets the error code.
                if (stream == 0)
                {
                    this.StreamIsNull = this.StreamIsNull + 1;
                }

                currentStream = stream;

                Bass.BASS_ChannelPlay(currentStream, false);
                Dlog.s("Bass.BASS_ErrorGetCode:" + Bass.BASS_ErrorGetCode());

                previousStream = currentStream;

            return currentStream;
        }



        /// <summary>
        /// Closes the descriptor that PlaySample opened, stops the channel if it is still active,
        /// and then, in new-wrapper mode, disposes the wrapper and clears it so the next PlaySample
        /// builds a new one.
        /// </summary>
        private void StopStream(int streamToStop)
        {
            if (fileAfd != null)
            {
                fileAfd.Close();
                fileAfd = null;
            }

            // A freed or invalid handle reports BASS_ACTIVE_STOPPED, so stop is called only on
            // channels that are still playing, paused or stalled.
            if (Bass.BASS_ChannelIsActive(streamToStop) != BASSActive.BASS_ACTIVE_STOPPED)
            {
              bool stopok = Bass.BASS_ChannelStop(streamToStop);
            }


            if (newWrapperMode)
            {
                streamWrapper.Dispose();
                streamWrapper = null;
            }
        }

        private CoreSharedLibraryv2.AudioPlayer.BassMixer mixer = CoreSharedLibraryv2.AudioPlayer.BassMixer.Instance;
        private BassNet.FileProcStream streamWrapper;
        ZipResourceFile files;
        AssetFileDescriptor fileAfd;

        /// <summary>
        /// Selects between building a new wrapper per sample (true) and reusing one through
        /// SetStream (false); both PlaySample and StopStream read it.
        /// </summary>
        private bool newWrapperMode = true;
      

        /// <summary>
        /// Reads the play time and delay fields with Convert.ToInt32, so non-numeric text faults
        /// runTask before the loop starts.
        /// </summary>
        private async Task RunTest()
        {
            int totalcount = samples.Count;
            int counter = 1;
            int playtime = Convert.ToInt32(PlayTimeTextView.Text);
            int delayafterplay = Convert.ToInt32(DelayAfterStopTimeTextView.Text);

            int i = 0;
            while (!StopNow)
            {
                string audiofile = samples[i];

                var nowForFilename = DateTime.Now.ToString("MM-dd HH:mm:ss.fff");
                ShowLine("S:" + i.ToString() + ", C:" + counter.ToString() + ",T: " + nowForFilename);

                string msg = "\n";
                msg = msg + "starting: " + audiofile + "\n";
                Show(msg);

                // Short pause before each sample; the play time then decides how long the sample
                // runs before StopStream.
                await Task.Delay(2);
                int stream = PlaySample(audiofile);

                msg = msg + " (" + counter.ToString() + "/" + totalcount.ToString() + ")\nerrors:" + Errors + "\nStreamIsNull:" + StreamIsNull + "\n";
                Show(msg);


                await Task.Delay(playtime);

                StopStream(stream);
                msg = msg + "After Stop();\n";

                Show(msg);

                await Task.Delay(10);


                counter = counter + 1;
                i = i + 1;
                // The index wraps at whichever limit comes first. With 1000 samples only 0 to 849
                // are played; with 5 samples it goes 0 to 4 and back to 0.
                if (i >= 850 || i >= samples.Count)
                {
                    i = 0;
                }

            }
        }

        private void ShowLine(string msg)
        {
            // RunTest runs on a pool thread, so the view update is posted to the UI thread while
            // the log calls run on the calling thread.
            RunOnUiThread(() => debugTextViewLine.SetText(msg, TextView.BufferType.Normal));
            MelnoVex.LibPortable.Debug.Dlog.s(msg);
            MelnoVex.LibPortable.Debug.Dlog.v("LoopL:", msg);
        }

        private void Show(string msg)
        {
            // Replaces the whole debug text on the UI thread with each call, so only the latest
            // message is shown.
            RunOnUiThread(() => debugTextView.SetText(msg, TextView.BufferType.Normal));
            MelnoVex.LibPortable.Debug.Dlog.s(msg);
            MelnoVex.LibPortable.Debug.Dlog.v("Loop:", msg);
        }
    }
}
