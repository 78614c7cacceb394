using System;
using CoreSharedLibraryv2.AudioPlayer;
using Android.App;
using Android.Content.Res;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using ManagedBass;
using System.Collections.Generic;
using System.Diagnostics;
using LorsaLia.Carbon;
using CoreSharedLibrary.AudioPlayer;
using MelnoVex.LibPortable.Debug;
using System.Threading.Tasks;
using Android.Content;
using Google.Android.Vending.Expansion.ZipFile;
using ManagedBass.Fx;
using Android.Content.PM;
using System.Runtime.CompilerServices;

namespace ALRARIX.AppDroidNew
{
    [Activity(Label = "AssetsTest", MainLauncher = false, ScreenOrientation = ScreenOrientation.Portrait)]
    public class BassAssetsTestMemory : Activity
	{
		TextView debugTextViewLine;
		TextView debugTextView;
		ListView audioSpinner;
		EditText edittextPlayBuffer;
		Button buttonPlayTest;
		Button buttonStop;
		List<string> samples;

		private BassMixer mixer = BassMixer.Instance;

		/// <summary>
		/// The play time text view.
		/// </summary>
		public EditText PlayTimeTextView { get; private set; }

		/// <summary>
		/// Gets the errors.
		/// </summary>
		/// <value>The errors.</value>
		public int Errors { get; private set; }
		public int StreamIsNull { get; private set; }
		/// <summary>
		/// Gets the stop now.
		/// </summary>
		/// <value><c>true</c> if stop now; otherwise, <c>false</c>.</value>
		public bool StopNow { get; private set; }

		/// <summary>
		/// Raises the create event.
		/// </summary>
		/// <param name="savedInstanceState">Saved instance state.</param>
		protected override void OnCreate(Bundle savedInstanceState)
		{
			base.OnCreate(savedInstanceState);

            SetContentView(Resource.Layout.layout_bass_Assets_test);

			var toolbar = (AndroidX.AppCompat.Widget.Toolbar)FindViewById(Resource.Id.toolbar);

            this.debugTextViewLine = this.FindViewById<TextView>(Resource.Id.textview_line);
			this.debugTextView = this.FindViewById<TextView>(Resource.Id.textview_debugtext);
			this.PlayTimeTextView = this.FindViewById<EditText>(Resource.Id.edittext_playBuffer);
			this.audioSpinner = this.FindViewById<ListView>(Resource.Id.spinner_bass);
			this.buttonPlayTest = this.FindViewById<Button>(Resource.Id.button_start);
			this.buttonStop = this.FindViewById<Button>(Resource.Id.button_stop);

            AssetFix.Setup();
            AppDroid.Instance.Init();
			samples = AssetHack.AssetNames();

			// ************
			// Do the BASS SETUP JUNK
			// ************
			this.InitBassDevice();
            Bass.ChannelPlay(mixer.MixerStream);
            
			SetupListView();


            this.files = APKExpansionSupport.GetAPKExpansionZipFile(global::Android.App.Application.Context, 16, 16);

			// run the test button click
			this.buttonPlayTest.Click += async (sender, e) =>
			{
				// One loop at a time; Play after Stop waits for the old loop to end.
				if (runTask != null && !runTask.IsCompleted)
				{
					if (!StopNow)
						return;
					Task old = runTask;
					await Task.WhenAny(old);
					if (runTask != old)
						return;
				}
                Errors = 0;   // set to zero
				StreamIsNull = 0;
				StopNow = false;
				this.stalled = 0;
				runTask = Task.Run(this.RunTest);
			};

			// stop run test button click
			this.buttonStop.Click += (sender, e) =>
			{
                Errors = 0;   // set to zero
				StreamIsNull = 0;
				StopNow = true;
            };
		}

		private void InitBassDevice()
		{
			var result2 = Bass.Init(-1, 44100, DeviceInitFlags.Default, IntPtr.Zero);
			Dlog.s("Bass.Version:" + Bass.Version);
		}

		private void BassErrorCheck([CallerMemberName] string memberName = "",
									[CallerFilePath] string sourceFilePath = "",
									[CallerLineNumber] int sourceLineNumber = 0)
		{
			if (Bass.LastError != ManagedBass.Errors.OK)
			{
				Console.WriteLine("BassLastError: " + Bass.LastError);    //################
				Console.WriteLine("Last error from" + memberName + ", line " + sourceLineNumber);
				Console.WriteLine("Bass error occurred");
			}
		}

		private void SetupListView()
		{
			var tempList = new List<string>();
			var counter = 0;
			foreach (string sample in samples)
			{
				tempList.Add(counter.ToString() + " " + sample + " " + Math.Round(AssetHack.BytesLength[sample],2).ToString());
				counter++;
			}
			var ftArray = new ArrayAdapter<string>(this, Android.Resource.Layout.SimpleSpinnerItem, tempList.ToArray());
			ftArray.SetDropDownViewResource(Android.Resource.Layout.SimpleSpinnerDropDownItem);
			this.audioSpinner.Adapter = ftArray;
			this.audioSpinner.ItemClick += this.AudioFileClicked;
            
		}

		private void AudioFileClicked(object sender, AdapterView.ItemClickEventArgs e)
		{
			this.Show("Sample: " + samples[e.Position]);

			this.PlaySample(samples[e.Position]);
		}

        int currentStream;


		/// <summary>
		/// Plays the sample.
		/// </summary>
		/// <returns>The sample.</returns>
		/// <param name="sample">Sample.</param>
		private int PlaySample(string sample)
		{
            Dlog.s("****************************************************");
                        
			// get the stream of the loaded sample
			this.currentStream = this.GetStream(sample, false);
            BassErrorCheck();

            return this.currentStream;
		}

		private void StopStream(int streamToStop)
		{
            var isStreaming = Bass.ChannelIsActive(streamToStop);

			if (!isStreaming.Equals(PlaybackState.Stopped))
            {
                var stop = Bass.ChannelStop(streamToStop);
				if (!stop)
				{
					System.Console.WriteLine("Dit not Stop!:" + stop.ToString());
				}
                
                Console.WriteLine("Stopped: " + stop);
				this.BassErrorCheck();
            }
            else
            {
				Console.WriteLine("status:" + isStreaming);
				Console.WriteLine("anders?");
			}

            BassErrorCheck();
        }


		// global files instantiation
		private ZipResourceFile files;

		/// <summary>
		/// Gets the stream.
		/// </summary>
		/// <returns>The stream.</returns>
		/// <param name="filePath">File path.</param>
		/// <param name="loopState">If set to <c>true</c> loop state.</param>
		public int GetStream(string filePath, bool loopState)
        {
            var mixerStream = 0;
			int stream;
			try
			{
				var afd = this.Assets.OpenFd(filePath); // "elektro.wav"
				var bytess = this.GetBytesFromAFD(afd);
                var flags = loopState ? BassFlags.Loop | BassFlags.Decode : BassFlags.Decode;
                stream = Bass.CreateStream(bytess, 0, bytess.Length, flags);

				BassErrorCheck();
				mixerStream = BassFx.TempoCreate(stream, BassFlags.FxFreeSource | BassFlags.Decode);
                BassErrorCheck();

                mixer.AddChannel(mixerStream);
				BassErrorCheck();

                if(mixerStream == 0)
				  StreamIsNull++;
			}
			catch (Exception ex)
			{
				Errors++;
                StreamIsNull++;
				Dlog.s(ex.Message);

				mixerStream = 0;
			}
            return mixerStream;
        }

		/// <summary>
		/// Gets the bytes from AF d.
		/// </summary>
		/// <returns>The bytes from AF d.</returns>
		/// <param name="fileAfd">File afd.</param>
		public byte[] GetBytesFromAFD(AssetFileDescriptor fileAfd)
		{
			var stream = fileAfd.CreateInputStream();
			byte[] bytes = new byte[fileAfd.Length];
			stream.Read(bytes, 0, (int)fileAfd.Length);
			fileAfd.Close();
			return bytes;
		}

		// tester flags
		int stalled;
		Task runTask;

		/// <summary>
		/// Runs the test.
		/// </summary>
		/// <returns>The test.</returns>
		async Task RunTest()
		{
			int totalcount = this.samples.Count;
			int counter = 1;

			var playtime = Convert.ToInt32(this.PlayTimeTextView.Text); // 5000;
            int i = 0;
			while (!this.StopNow)
			{
				// get test audio file and set sample indexer at the correct index
				string audiofile = this.samples[i];


				var currentTime = DateTime.Now.ToString("MM-dd HH:mm:ss.fff");

				this.ShowLine("S:" + i + ", C:" + counter + ",T: " + currentTime);

				var msg = "\n";

				msg += "starting: " + audiofile + "\n";

				this.Show(msg);

				await Task.Delay(20);

				var stream = this.PlaySample(audiofile);

				msg += " (" + counter + "/" + totalcount + ")" +
					   "\nerrors:" + Errors +
							   "\nStreamIsNull:" + StreamIsNull +
							   "\nStalled:" + this.stalled +
							   "\n";

				this.Show(msg);

				await Task.Delay(playtime);

				this.StopStream(stream);

				msg += "After Stop();\n";

				this.Show(msg);

				await Task.Delay(20);

				// repeat
				counter++;
				i++; // increment the sample indexer

				if (i >= this.samples.Count)
					i = 0;
			}
		}

		private void ShowLine(string msg)
		{
			this.RunOnUiThread(() => { this.debugTextViewLine.SetText(msg, TextView.BufferType.Normal); });
			Dlog.s(msg);
#if DEBUG
			Dlog.v("Loop:", msg);
#endif
		}

		private void Show(string msg)
		{
			this.RunOnUiThread(() => { this.debugTextView.SetText(msg, TextView.BufferType.Normal); });
			Dlog.s(msg);
#if DEBUG
			Dlog.v("Loop:", msg);
#endif
		}
	}
}
