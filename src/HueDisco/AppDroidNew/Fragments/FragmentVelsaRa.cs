/*
 * Loads the list of apps once through AppCore's VelsaRa loader, caches it in hueApps, and builds
 * one inflated row per shown app into scrollLayout. OnResume starts the load only while the list
 * is empty, and OnCreateView rebuilds the rows from the cached list when the view is created
 * again. Each row keeps the index of its app in hueApps as its tag, which the click handler uses
 * to find the package name and then launch the app or open a store page.
 */
using Android.Widget;
using Com.Lilarcor.Cheeseknife;
using System.Collections.Generic;
using HueDisco.AppCorePortable.Models;
using HueDisco.AppCorePortable;
using HueDisco.AppDroidNew.Events;
using MelnoVex.LibPortable.Redbus;
using MelnoVex.LibPortable.Debug;
using Android.Views;
using System;
using HueDisco.AppDroidNew.UserViews;
using System.Threading.Tasks;
using Android.OS;
using HueDisco.AppCorePortable.Models;
using HueDisco.AppDroidNew.Fragments;
using Square.Picasso;
using Carbon.Nodes.Mappers;
using Android.Net;
using LorsaLia.Carbon;
using Android.App;
using Android.Content;

namespace HueDisco.AppDroidNew.Fragments
{
    /// <summary>
    /// Lists the other apps from VelsaRa, leaving out this app and iOS-only ones. Tapping a row
    /// opens the app if it is installed, and otherwise opens its store page.
    /// </summary>
    public class FragmentVelsaRa : EventBusFragment
    {
        List<HueApp> hueApps = new List<HueApp>();
        bool uiBuild = false;

        /// <summary>
        /// An app whose title exactly equals this string is left out of the list.
        /// </summary>
        string currentAppTitle = "Hue Disco";
        [InjectView(Resource.Id.scrollLayout)]
        LinearLayout scrollLayout;


        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            
        }

        public static FragmentVelsaRa newInstance()
        {
            var fragment = new FragmentVelsaRa();
            Bundle args = new Bundle();
            fragment.Arguments = args;
            return fragment;
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var view = inflater.Inflate(Resource.Layout.layout_FragmentVelsara, container, false);

            Cheeseknife.Inject(this, view);

            // When the list is already cached, setupVelsaRa will not call createScreen, so the
            // rows are built here.
            if (hueApps.Count > 0)
                createScreen();

            


            return view;
        }


        public override void OnResume()
        {
            base.OnResume();
            // The task is not awaited. Exceptions from loading are logged, and createScreen
            // can run after the fragment has been detached.
            setupVelsaRa().ContinueWith(
                t => Dlog.v("FragmentVelsaRa", "Loading the app list failed: " + t.Exception.GetBaseException().Message),
                TaskContinuationOptions.OnlyOnFaulted);
        }

        async Task setupVelsaRa()
        {
            // Loads only while the list is empty, so later resumes reuse the first result.
            if (hueApps.Count == 0)
            {
                hueApps = await AppCore.Instance.VelsaRa.LoadDataAsync();
                createScreen();
            }
           
        }

        void createScreen()
        {


            if (!uiBuild)
            {
                // i indexes the full list, and skipped apps leave gaps. The tag set below is
                // therefore an index into hueApps, not the row's position on screen.
                for (int i = 0; i < hueApps.Count; i++)
                {
                    var hueapp = hueApps[i];

                    if (!hueapp.title.Equals(currentAppTitle) && !hueapp.iosOnly)
                    {
                        LinearLayout view = (LinearLayout)Activity.LayoutInflater.Inflate(Resource.Layout.layout_SubFragmentVelsaRa, scrollLayout, false);

                        TextView titleView = view.FindViewById<TextView>(Resource.Id.titleTextView);
                        TextView descriptionView = view.FindViewById<TextView>(Resource.Id.descriptionTextView);
                        ImageView iconView = view.FindViewById<ImageView>(Resource.Id.iconView);
                        Button actionButton = view.FindViewById<Button>(Resource.Id.actionButton);

                        Picasso.With(Activity).Load(hueapp.imgurl).Into(iconView);


                        // The button label is decided when the row is built and is not updated if
                        // the app is installed or removed afterwards.
                        actionButton.Text = isAppInstalled(hueapp.packageUrlDroid) ? "OPEN" : "INSTALL";



                        titleView.Text = hueapp.title;
                        descriptionView.Text = hueapp.description;

                        view.Tag = i;
                        view.Click += AppItemClicked;
                        
                        scrollLayout.AddView(view);

                    }
                }
            }

            scrollLayout.RequestLayout();
        }


        void AppItemClicked(object sender, EventArgs e)
        {
            Dlog.v("Item Clicked", sender);

            // Reads back the hueApps index stored as the row's tag.
            int index = (int)((LinearLayout)sender).Tag;

            Dlog.v("App url:", hueApps[index].packageUrlDroid);
            gotoStoreOrLaunchApp(hueApps[index].packageUrlDroid);
        }


        void gotoStoreOrLaunchApp(string packageName)
        {



            // Checks installation again at click time, so the action does not depend on the
            // possibly outdated label.
            if (isAppInstalled(packageName))
            {
                Android.Content.Intent LaunchIntent = Activity.PackageManager.GetLaunchIntentForPackage(packageName);
                StartActivity(LaunchIntent);
            }
            else
            {
                Intent intent = new Intent(Intent.ActionView);

                // Amazon builds use the amzn scheme and other builds use market. Either one needs
                // an installed store app to handle the intent.
                if (BUILD_CONFIG.ISAMAZON_BUILD)
                {
                    intent.SetData(Android.Net.Uri.Parse("amzn://apps/android?p=" + packageName));
                }
                else
                {
                    intent.SetData(Android.Net.Uri.Parse("market://details?id=" + packageName));
                }

                StartActivity(intent);
            }

        }


        bool isAppInstalled(string packageName)
        {
            // A non-null launch intent counts as installed. An installed package without a
            // launcher entry counts as not installed.
            var app = Activity.PackageManager.GetLaunchIntentForPackage(packageName);

            if (app != null)
            {
                return true;
            }

            return false;
        }
    }
}
