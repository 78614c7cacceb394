// Stand-in for android.webkit: a web view keeps its settings and the address it was asked to load;
// no page is fetched or drawn (nothing here leaves this machine).
using Android.Content;
using Android.Util;
using Android.Views;

namespace Android.Webkit
{
	public class WebView : View
	{
		public WebView(Context context, IAttributeSet attrs) : base(context, attrs) { }

		public WebSettings Settings { get; } = new WebSettings();

		internal string Url { get; private set; }

		public void SetWebChromeClient(WebChromeClient client) { }

		public void LoadUrl(string url) => Url = url;

		internal override string Describe() => Url;
	}

	public class WebSettings : Java.Lang.Object
	{
		public bool JavaScriptEnabled { get; set; }

		public bool DomStorageEnabled { get; set; }

		public bool DatabaseEnabled { get; set; }

		public bool AllowFileAccess { get; set; }

		public bool AllowFileAccessFromFileURLs { get; set; }

		public bool AllowUniversalAccessFromFileURLs { get; set; }

		public bool AllowContentAccess { get; set; }
	}

	public class WebChromeClient : Java.Lang.Object { }
}
