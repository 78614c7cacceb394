/*
 * Declares the handler signature used for scroll events of ObservableScrollView.
 */
namespace ALRARIX.AppDroidNew.UserViews
{
    public delegate void ObservableScrollViewEventHandler(object sender, ObservableScrollViewEventArgs args);
}
