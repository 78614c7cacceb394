/*
 * Runs a stress loop on an Android activity that plays bundled audio assets one after another
 * through ManagedBass, plays each for a user-set time and then stops it, counting streams that
 * fail or stall. OnCreate binds the views, starts the BASS output device and fills the list with
 * asset names and sizes. Play resets the counters and starts RunTest on a thread-pool task. Stop
 * sets StopNow, which the loop reads once per sample. Each pass of RunTest calls PlaySample, which
 * builds a user-file stream through GetAssetFromAssetsFolderStreamFunc, waits, and then calls
 * StopStream. Errors, StreamIsNull and stalled are shared counters that the loop reports in its
 * status text.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Content.Res;
using Android.Media;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using AppDroidNew;
using Au.Media;
using BassNet;
using CoreSharedLibrary.AudioPlayer;
using Google.Android.Vending.Expansion.ZipFile;
using ManagedBass;
using ManagedBass.Fx;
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
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using WEResource.Pops;

namespace ALRARIX.AppDroidNew
{
    /// <summary>
    /// Locked to portrait and not a launcher entry, so it is reached only by an explicit intent.
    /// </summary>
    [Activity(Label = "AssetsTest", ScreenOrientation = ScreenOrientation.Portrait, MainLauncher = false)]
    public class BassAssetsTest : Activity
    {
        TextView debugTextViewLine;
        TextView debugTextView;
        ListView audioSpinner;

        EditText edittextPlayBuffer;
        EditText edittextNetBuffer;
        EditText edittextStartPos;
        EditText edittextEndPos;

        Button buttonPlayTest;
        Button buttonStop;

        /// <summary>
        /// Asset names in list order; RunTest picks samples by position using the start and end
        /// fields, so those fields refer to these indexes.
        /// </summary>
        List<string> samples;
        /// <summary>
        /// Handle returned by the last PlaySample call; 0 means BASS failed to create the stream.
        /// </summary>
        int currentStream;
        int previousStream;

        /// <summary>
        /// Raised when opening the asset or building its wrapper throws; every such failure also
        /// raises StreamIsNull.
        /// </summary>
        public int Errors { get; private set; }
        /// <summary>
        /// Counts attempts that ended without a stream handle, whether an exception was thrown or
        /// CreateStream simply returned 0.
        /// </summary>
        public int StreamIsNull { get; private set; }

        /// <summary>
        /// RunTest checks this only at the top of each pass, so Stop takes effect after the current
        /// sample's play time and delays have run out.
        /// </summary>
        public bool StopNow { get; private set; } = false;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.AssetsTest);

            debugTextViewLine = FindViewById<TextView>(Resource.Id.textViewDebugLine);
            debugTextView = FindViewById<TextView>(Resource.Id.textViewDebug);
            PlayTimeTextView = FindViewById<EditText>(Resource.Id.playTimeInMs);

            audioSpinner = FindViewById<ListView>(Resource.Id.listView1);


            edittextPlayBuffer = FindViewById<EditText>(Resource.Id.edittextPlayBuffer);
            edittextNetBuffer = FindViewById<EditText>(Resource.Id.edittextNetBuffer);
            edittextStartPos = FindViewById<EditText>(Resource.Id.edittextStartPos);
            edittextEndPos = FindViewById<EditText>(Resource.Id.edittextEndPos);

            buttonPlayTest = FindViewById<Button>(Resource.Id.buttonPlaySample);
            buttonStop = FindViewById<Button>(Resource.Id.buttonStop);


            LorsaLia.Carbon.AssetFix.Setup();
            AppDroidNew.AppDroid.Instance.Init();
          
            samples = CoreSharedLibrary.AudioPlayer.AssetHack.AssetNames();
           
            // These are the values in effect before any run, because RunTest overwrites both
            // settings from the text fields.
            int configbuffer = ManagedBass.Bass.GetConfig(ManagedBass.Configuration.PlaybackBufferLength);
            int netconfigbuffer = ManagedBass.Bass.GetConfig(ManagedBass.Configuration.NetBufferLength);

            Console.WriteLine("configbuffer" + configbuffer.ToString());
            Console.WriteLine("netconfigbuffer" +netconfigbuffer.ToString());


            Console.WriteLine("hold");

            // Device -1 selects BASS's default output at 44100 Hz; it has to be initialized before
            // any stream is created.
            InitBassDevice();

            SetupListView();

            Console.WriteLine("ExternalStorageDirectory" + Android.OS.Environment.ExternalStorageDirectory?.ToString());

            // Only the expansion-file path reads this; RunTest plays from the APK assets.
            files = Google.Android.Vending.Expansion.ZipFile.APKExpansionSupport.GetAPKExpansionZipFile(Android.App.Application.Context, 16, 16);

            buttonPlayTest.Click += async (object sender, EventArgs e) =>
            {
                // One loop at a time: Play during a run does nothing; Play after Stop waits for
                // the old loop to end and then starts the new run.
                if (runTask != null && !runTask.IsCompleted)
                {
                    // A run is still going and Stop was not pressed, so this tap is ignored.
                    if (!StopNow)
                        return;
                    Task old = runTask;
                    // WhenAny returns when the old loop ends and does not rethrow if it faulted; a
                    // second tap may have started its own run meanwhile, so only the tap whose
                    // task is still current goes on.
                    await Task.WhenAny(old);
                    if (runTask != old)
                        return;
                }

                Errors = 0;
                StreamIsNull = 0;
                StopNow = false;


                // stalled counts samples that were already stopped when StopStream reached them.
                stalled = 0;

                // Sets LowLatency mode and then restores the previous mode in the finally before
                // returning.
                DisableGC();

                // Task.Run moves the loop off the UI thread; its awaits resume on pool threads.
                runTask = Task.Run(RunTest);
            };

            buttonStop.Click += (object sender, EventArgs e) =>
            {
                // Stop clears Errors and StreamIsNull but leaves stalled, so the stall count from
                // the last run stays visible until the next Play.
                Errors = 0;
                StreamIsNull = 0;
                StopNow = true;
            };
        }
        StreamFileProcedures streamAssetWrapper;
        /// <summary>
        /// Holds the latest wrapper for each asset path, so a wrapper stays referenced from the
        /// activity after streamAssetWrapper is pointed at a newer one.
        /// </summary>
        Dictionary<string,StreamFileProcedures> StoreRef = new Dictionary<string, StreamFileProcedures>();
        bool storeWrappersInDictionary = true;

        /// <summary>
        /// Logs each expansion-zip entry's names and lengths, opening one descriptor per entry and
        /// closing it before moving to the next.
        /// </summary>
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



        private void InitBassDevice()
        {

            ManagedBass.Bass.Init(-1, 44100, ManagedBass.DeviceInitFlags.Default);
            MelnoVex.LibPortable.Debug.Dlog.s("Bass.Version:" + ManagedBass.Bass.Version);

            return;
        }




        /// <summary>
        /// Each row reads "index name size", with the size from AssetHack.BytesLength rounded to
        /// two decimals. For example, the fourth asset shows as "3 name 12.35", and that index is
        /// the one to type into the start or end field.
        /// </summary>
        private void SetupListView()
        {
            List<string> items = new List<string>();
            int counter = 0;
            foreach (string sample in samples)
            {
                items.Add(counter.ToString() + " " + sample + " " + Math.Round(AssetHack.BytesLength[sample],2).ToString());

                counter++;
               
            }
          

                // Spinner item layouts are applied to a ListView here; the adapter only supplies
                // the row text.
                ArrayAdapter adapter = new ArrayAdapter<string>(this, Android.Resource.Layout.SimpleSpinnerItem, items.ToArray());
            adapter.SetDropDownViewResource(Android.Resource.Layout.SimpleSpinnerDropDownItem);
            audioSpinner.Adapter = adapter;
        }

        private void AudioFileClicked(object sender, AdapterView.ItemClickEventArgs e)
        {
            Show("Sample: " + samples[e.Position]);
            PlaySample(samples[e.Position]);
        }

        /// <summary>
        /// Creates the stream and starts it without restarting from the beginning. If creation
        /// returned 0, ChannelPlay fails and LastError records the reason. The handle is returned
        /// so RunTest can pass it to StopStream.
        /// </summary>
        private int PlaySample(string sample)
        {
            MelnoVex.LibPortable.Debug.Dlog.s("****************************************************");
            currentStream = GetAssetFromAssetsFolderStreamFunc(sample, false);

            Bass.ChannelPlay(currentStream, false);
            Dlog.s("Bass.LastError:" + Bass.LastError);

            previousStream = currentStream;

            return currentStream;
        }


        private void StopStream(int streamToStop)
        {
            // An invalid handle, such as 0 from a failed creation or a stream that has already
            // been freed, also reports Stopped, so those cases count as stalled too.
            PlaybackState state = ManagedBass.Bass.ChannelIsActive(streamToStop);

            if (state.Equals(PlaybackState.Stopped))
                stalled++;
         

            if (!state.Equals(PlaybackState.Stopped))
            {
                // Streams are created with AutoFree, so a successful stop also frees the handle.
                bool stopok = ManagedBass.Bass.ChannelStop(streamToStop);
                if (!stopok)
                {
                    System.Console.WriteLine("Dit not Stop!:" + stopok);
                }
                System.Console.WriteLine("Stopped: " + stopok);

                var result = ManagedBass.Bass.LastError;
                System.Console.WriteLine("stopok:" + result);

                Dlog.s("Bass.LastError:" + Bass.LastError);
            }
            else
            {
                System.Console.WriteLine("status:" + state);
                System.Console.WriteLine("anders?");
            }

            Dlog.s("Bass.LastError:" + Bass.LastError);
        }


        /// <summary>
        /// Opens the asset straight from the APK with OpenFd and wraps its input stream as BASS
        /// file callbacks. OpenFd throws for assets that are stored compressed, which lands in the
        /// outer catch, counts as an error and returns 0. Otherwise it returns the stream handle,
        /// which is 0 on failure.
        /// </summary>
        public int GetAssetFromAssetsFolderStreamFunc(string filePath, bool loopState)
        {
            Dlog.v("GetAssetFromExpansionStreamFunc", filePath);

            var stream = 0;

            Dlog.v("voor", "streamAssetWrapper");

            try
            {
                fileAfd = this.Assets.OpenFd(filePath);
                int handleCount = ManagedBass.Bass.GetConfig(ManagedBass.Configuration.Handles);
                System.Console.WriteLine("handleCount:" + handleCount);

                // The descriptor's length tells BASS the file size; the wrapper reads through the
                // descriptor's input stream.
                streamAssetWrapper = new ManagedBass.StreamFileProcedures(this.fileAfd.CreateInputStream(), this.fileAfd.Length);

                if (storeWrappersInDictionary)
                {
                    // Replacing the entry keeps one wrapper per path: replaying an asset drops the
                    // dictionary's reference to its previous wrapper.
                    if (StoreRef.ContainsKey(filePath))
                    {
                        StoreRef[filePath] = streamAssetWrapper;
                    }
                    else
                    {
                        StoreRef.Add(filePath, streamAssetWrapper);
                    }
                }

                Dlog.s("Bass.LastError:" + Bass.LastError);

                try
                {
                    // StreamSystem.Buffer makes BASS pull data through the wrapper's callbacks
                    // into its own buffer; AutoFree releases the stream when it stops or ends.
                    stream = Bass.CreateStream(ManagedBass.StreamSystem.Buffer, ManagedBass.BassFlags.AutoFree, streamAssetWrapper);
                }
                catch (Exception e)
                {
                    Dlog.s("Bass.LastError:" + Bass.LastError);
                    Dlog.s(e.Message);
                }

                Dlog.s("Bass.LastError:" + Bass.LastError);

                // A failed CreateStream normally returns 0 rather than throwing, and the inner
                // catch also leaves stream at 0, so both failure kinds are counted here.
                if (stream == 0)
                {
                    this.StreamIsNull = this.StreamIsNull + 1;
                }
            }
            catch (Exception ex)
            {
                this.Errors = this.Errors + 1;
                this.StreamIsNull = this.StreamIsNull + 1;
                Dlog.s(ex.Message);
                return 0;
            }

            return stream;

        }

        /// <summary>
        /// Does the same as the assets version, but reads from the expansion zip opened in OnCreate
        /// and does not store the wrapper in StoreRef.
        /// </summary>
        public int GetAssetFromExpansionStreamFunc(string filePath, bool loopState)
        {
            Dlog.v("GetAssetFromExpansionStreamFunc", filePath);

            int stream = 0;

            Dlog.v("voor", "streamAssetWrapper");

            try
            {
                fileAfd = files.GetAssetFileDescriptor(filePath);

                streamAssetWrapper = new ManagedBass.StreamFileProcedures(this.fileAfd.CreateInputStream(), this.fileAfd.Length);

                Dlog.s("Bass.LastError:" + Bass.LastError);

                try
                {
                    stream = Bass.CreateStream(ManagedBass.StreamSystem.Buffer, ManagedBass.BassFlags.AutoFree, streamAssetWrapper);

                }
                catch (Exception e)
                {
                    Dlog.s("Bass.LastError:" + Bass.LastError);
                    Dlog.s(e.Message);
                }

                Dlog.s("Bass.LastError:" + Bass.LastError);

                if (stream == 0)
                {
                    this.StreamIsNull = this.StreamIsNull + 1;
                }
            }
            catch (Exception ex)
            {
                this.Errors = this.Errors + 1;
                this.StreamIsNull = this.StreamIsNull + 1;
                Dlog.s(ex.Message);
                return 0;
            }
            return stream;
        }

        private CoreSharedLibraryv2.AudioPlayer.BassMixer mixer = CoreSharedLibraryv2.AudioPlayer.BassMixer.Instance;
        ZipResourceFile files;
        AssetFileDescriptor fileAfd;

        int stalled = 0;
        Task runTask;

        private void DisableGC()
        {

            var latencyMode = GCSettings.LatencyMode;

            RuntimeHelpers.PrepareConstrainedRegions();
            try
            {
                GCSettings.LatencyMode = GCLatencyMode.LowLatency;
            }
            finally
            {
                GCSettings.LatencyMode = latencyMode;
            }
        }

        public EditText PlayTimeTextView { get; private set; }

        /// <summary>
        /// All five fields are parsed with Convert.ToInt32, so non-numeric text throws and faults
        /// runTask before any sample plays.
        /// </summary>
        private async Task RunTest()
        {
            int totalcount = samples.Count;
            int counter = 1;
            int playtime = Convert.ToInt32(PlayTimeTextView.Text);



            int bufferInMs = Convert.ToInt32(edittextPlayBuffer.Text);
            int netBufferInMs = Convert.ToInt32(edittextNetBuffer.Text);
            int startSample = Convert.ToInt32(edittextStartPos.Text);
            int endSample = Convert.ToInt32(edittextEndPos.Text);


            // Buffer lengths are in milliseconds and apply to streams created after this point,
            // which is every stream in this run.
            Bass.Configure(ManagedBass.Configuration.PlaybackBufferLength, bufferInMs);
            Bass.Configure(ManagedBass.Configuration.NetBufferLength, netBufferInMs);

            // The loop cycles from start to end and back again. For example, start 2 and end 4
            // plays 2, 3, 4, 2, and so on. If start is greater than end, the check resets i after
            // every pass, so only sample start repeats. Both values must be valid indexes into
            // samples.
            int i = startSample;
            while (!StopNow)
            {
                string audiofile = samples[i];

                var nowForFilename = DateTime.Now.ToString("MM-dd HH:mm:ss.fff");
                ShowLine("S:" + i.ToString() + ", C:" + counter.ToString() + ",T: " + nowForFilename); 
               
                string msg = "\n";
                msg += "starting: " + audiofile + "\n";
                Show(msg);


                await Task.Delay(20);
                int stream = PlaySample(audiofile);

                // The status text gathers the run position and the current counter values; counter
                // keeps rising across wraps.
                msg = msg + " (" + counter.ToString() + "/" + totalcount.ToString() + ")\nerrors:" + Errors + "\nStreamIsNull:" + StreamIsNull + "\nStalled:" + stalled.ToString() + "\n";
                Show(msg);


                // The sample plays for playtime milliseconds before StopStream runs.
                await Task.Delay(playtime);

                StopStream(stream);
                msg = msg + "After Stop();\n";

                Show(msg);

                await Task.Delay(20);


                counter = counter + 1;
                i = i + 1;
                if (i > endSample)
                {
                    i = startSample;
                }

            }
        }

        /// <summary>
        /// Writes the per-pass line to the debug log only.
        /// </summary>
        private void ShowLine(string msg)
        {
            MelnoVex.LibPortable.Debug.Dlog.s(msg);
            MelnoVex.LibPortable.Debug.Dlog.v("Loop:", msg);
        }
        private void Show(string msg)
        {
        }
    }
}
