/*
 * Shows a portrait-only menu of test buttons, each of which starts another activity. OnCreate
 * inflates the layout and FindViews looks up the buttons and attaches their handlers. Show writes
 * to a debug text view, either appending or replacing.
 */
using System;
using AndroidX.AppCompat.App;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
using CoreSharedLibrary.Models;

using CoreSharedLibrary.GlobalSettings;
using CoreSharedLibrary;
using MelnoVex.LibPortable;

using Android.Graphics.Drawables;
using Android.Graphics;
using Android.Webkit;

namespace ALRARIX.AppDroidNew
{
    /// <summary>
    /// MainActivity is the target for up navigation, and the screen is locked to portrait.
    /// </summary>
    [Activity(ParentActivity = typeof(MainActivity),
        Label = "Settings",
        MainLauncher = false,
        Icon = "@drawable/ic_launcher",
        Theme = "@style/AppTheme",
        ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    public class PlayAction : AppCompatActivity
    {
        LinearLayout rootLinearLayout;

        Button buttonAssetTestSimpel;
        Button buttonAssetTestSolution;
        Button buttonTest1;
        Button buttonTest2;
        Button buttonBassAssetTestSimple;


        TextView debugView;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.activity_playaction);



            FindViews();
        }

        /// <summary>
        /// This must run after SetContentView, because it looks up ids in that layout. A missing id
        /// returns null, and subscribing to Click on null throws.
        /// </summary>
        void FindViews()
        {

            rootLinearLayout = FindViewById<LinearLayout>(Resource.Id.rootLinearLayout);

            buttonAssetTestSimpel = FindViewById<Button>(Resource.Id.buttonAssetTestSimpel);
            buttonAssetTestSolution = FindViewById<Button>(Resource.Id.buttonAssetTestSolution);
            buttonTest1 = FindViewById<Button>(Resource.Id.buttonTest1);
            buttonTest2 = FindViewById<Button>(Resource.Id.buttonTest2);
            buttonBassAssetTestSimple = FindViewById<Button>(Resource.Id.buttonBassAssetTestSimple);


            debugView = FindViewById<TextView>(Resource.Id.debugView);

            buttonAssetTestSimpel.Click += ButtonAssetTestSimpel_Click;
            buttonAssetTestSolution.Click += ButtonAssetTestSolution_Click;
            buttonTest1.Click += ButtonTest1_Click;
            buttonTest2.Click += ButtonTest2_Click;
            buttonBassAssetTestSimple.Click += buttonBassAssetTestSimpleClicked;

        }

        void buttonBassAssetTestSimpleClicked(object sender, EventArgs e)
        {
            this.StartActivity(new Intent(this, typeof(BassAssetsTest)));
        }

        void ButtonTest2_Click(object sender, EventArgs e)
        {
            this.StartActivity(new Intent(this, typeof(TestEmbeddedBrowser)));
        }

        void ButtonTest1_Click(object sender, EventArgs e)
        {

        }

        void ButtonAssetTestSolution_Click(object sender, EventArgs e)
        {
            this.StartActivity(new Intent(this, typeof(AssetTestSolutionActivity)));
        }

        void ButtonAssetTestSimpel_Click(object sender, EventArgs e)
        {
            this.StartActivity(new Intent(this, typeof(AssetsTest)));
        }

        protected override void OnStart()
        {
            base.OnStart();
        }

        protected override void OnStop()
        {
            base.OnStop();
        }

        /// <summary>
        /// Without clear, text is appended on a new line, so "a" followed by Show("b") reads
        /// "a\nb". With clear, msg replaces everything.
        /// </summary>
        void Show(string msg, bool clear = false)
        {
            if (!clear)
            {
                debugView.Text += "\n" + msg;
            }
            else
            {
                debugView.Text = msg;
            }
        }
    }

}
