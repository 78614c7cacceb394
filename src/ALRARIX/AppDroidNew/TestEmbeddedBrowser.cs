/*
 * Opens a fixed web page in an embedded WebView with JavaScript, DOM storage and the database
 * enabled, and with file access turned off.
 */
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Webkit;
using Android.Widget;

namespace ALRARIX.AppDroidNew

{
    [Activity(Label = "TestEmbeddedBrowser")]
    public class TestEmbeddedBrowser : Activity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.activity_test_embedded_browser);
            webview = FindViewById<WebView>(Resource.Id.webview);
        }
        protected override void OnResume()
        {
            base.OnResume();
            // These settings are in OnResume, so they are reapplied and the page is reloaded from
            // the start each time the activity returns to the foreground. Content-provider access
            // stays on while file URLs are blocked.
            webview.SetWebChromeClient(new WebChromeClient());
            webview.Settings.JavaScriptEnabled = true;
            webview.Settings.DomStorageEnabled = true;
            webview.Settings.DatabaseEnabled = true;
            webview.Settings.AllowFileAccess = false;
            webview.Settings.AllowFileAccessFromFileURLs = false;
            webview.Settings.AllowUniversalAccessFromFileURLs = false;
            webview.Settings.AllowContentAccess = true;
            webview.LoadUrl("http://www.tour-guide.example/client/software/city/");
        }

        private WebView webview;
    }
}
