/*
 * Delegate type for scroll events, taking the sender and ObservableScrollViewEventArgs.
 */
using Android.Content;
using Android.Util;
using Android.Views;
using Android.Widget;

using Java.Lang;

namespace HueDisco.AppDroidNew.UserViews
{
    public delegate void ObservableScrollViewEventHandler(object sender, ObservableScrollViewEventArgs args);
}
