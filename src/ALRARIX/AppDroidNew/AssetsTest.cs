/*
 * Plays every asset sample through a player instance from the service locator, giving each one 300
 * ms before stopping it. OnCreate makes the expansion-pack opener the stream source, starts the
 * shared mixer stream and gets the player. The button resets the error count and starts the loop,
 * which shows progress and the error count after each sample.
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
using MelnoVex.LibPortable.Services;
using ManagedBass;
using ManagedBass.Fx;
using AppCoreV2.Network;
using ALRARIX.AppDroidNew.Resources.Mevo;

using Microsoft.AppCenter;
using Microsoft.AppCenter.Analytics;
using Microsoft.AppCenter.Crashes;
using Square.Picasso;


using CoreSharedLibrary.Webstream;
using Android.Net;
using Android.Graphics;

using Carbon.Nodes.Audio;
using Carbon.Nodes.Audio.FxHandle;
using ALRARIX.AppDroidNew.BassExtensions;
using ExpansionDownloaderV2;
using LorsaLia.Carbon;

using CoreSharedLibraryv2.AudioPlayer;

namespace ALRARIX.AppDroidNew
{
    [Activity(MainLauncher = false,
        Label = "AssetsTest")]
    public class AssetsTest : Activity
    {
        /// <summary>
        /// This is assigned at the end of OnCreate. Clicks are only delivered after OnCreate
        /// returns, so RunTest always has a player.
        /// </summary>
        private IBassAudioPlayerCarbon audioPlayer;

        public int Errors { get; private set; }

        private TextView debugTextView;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.activity_asset_test);

            AssetFix.Setup();

            BassAudioPlayer.GetStreamFunc = GetAssetFromExpansionStreamFunc;

            // Starts the shared mixer stream once, before any sample is played.
            Bass.ChannelPlay(BassMixer.Instance.MixerStream);

            debugTextView = FindViewById<TextView>(Resource.Id.debugTextView);

            var playButton = FindViewById<Button>(Resource.Id.buttonPlayTest);

            playButton.Click += (sender, e) =>
            {
                Errors = 0;
                // RunTest is not awaited. It runs on the UI thread until its first await and
                // resumes there after each delay.
                RunTest();
            };

            audioPlayer = (IBassAudioPlayerCarbon)ServiceLocator.Resolve<IBassAudioPlayerCarbon>().GetNewInstance();
        }

        /// <summary>
        /// Works like the expansion opener in the solution activity, but it logs the handle and
        /// only counts exceptions in Errors. A zero handle is returned without being counted.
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


                System.Console.WriteLine("Stream:" + stream);
            }
            catch (System.Exception exception)
            {
                Errors++;
                System.Console.WriteLine(exception.Message);
                return 0;
            }

            return stream;
        }

        async System.Threading.Tasks.Task RunTest()
        {
            audioPlayer.SetPlayerVolume(1);

            var samples = AssetHack.AssetNames();

            var totalcount = samples.Count;
            // counter is incremented after the delay, so the first update reads (1/N). With 20
            // samples the run lasts about 6 s.
            var counter = 0;
            foreach (var sample in samples)
            {
                Dlog.v("File (" + counter + "/" + totalcount + ")", sample);
                audioPlayer.PlaySample(sample);

                await System.Threading.Tasks.Task.Delay(300);

                counter++;
                RunOnUiThread(() => {
                    debugTextView.SetText( " (" + counter + "/" + totalcount + "), errors:" + Errors, TextView.BufferType.Normal);
                });

                audioPlayer.Stop();
            }
        }
    }
}
