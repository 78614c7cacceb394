/*
 * Shows an affiliate banner inside a container. It inflates the banner layout and loads the banner
 * image with Picasso, and only after the image loads does it add the layout and play the topup
 * animation on the container. When that animation ends, ShowEndAnimation waits for the banner's
 * DurationInMs and then plays the topout animation, after which the container is set Gone and the
 * banner counts as closed. The dismiss button runs the same exit at once and may show a toast. A
 * tap on the image opens the banner's link through the resolved IOpenUrl service.
 */
using System;
using Android.Content;
using Android.Media;
using Android.OS;
using Android.Views;
using Android.Widget;
using MelnoVex.LibPortable.Affiliate;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Graphics;
using Java.Net;
using MelnoVex.LibPortable.Debug;
using Android.Views.Animations;
using MelnoVex.LibPortable;
using MelnoVex.LibPortable.Services;
using MelnoVex.LibPortable.Util;
using Android.Graphics.Drawables.Shapes;

namespace HueDisco.AppDroidNew.Banner
{
    public class BannerView
    {
        LayoutInflater inflater;
        ViewGroup bannerContainer;
        RelativeLayout bannerLayout;
        Context context;
        AffiliateBanner bannerToShow;
        public BannerView()
        {
        }

        internal void Show(AffiliateBanner bannerToShow, Context context, ViewGroup bannerContainer, string dismissMessage)
        {
            this.bannerContainer = bannerContainer;
            this.context = context;
            this.bannerToShow = bannerToShow;

            inflater = LayoutInflater.From(context);

            // Inflated with the container for layout params but not attached. ReadyShow adds it
            // once the image has loaded.
            bannerLayout = (RelativeLayout)inflater.Inflate(Resource.Layout.bannerlayout, bannerContainer, false);

            var bakcgroundImage = bannerLayout.FindViewById<ImageView>(Resource.Id.bannerBackground);
            var dismissButton = bannerLayout.FindViewById<ImageView>(Resource.Id.dismissBanner);

            var onImageloaded = new ImageOnComplete();
            onImageloaded.OnCompleteCallback = ReadyShow;

            Square.Picasso.Picasso.With(context).Load(bannerToShow.ImageUrlDroid).Into(bakcgroundImage,onImageloaded);
            
            // The click handler is only wired when a link is given.
            if (!bannerToShow.LinkUrlDroid.Equals(""))
            {
                bakcgroundImage.Click += (b, c) =>
                {
                    ServiceLocator.Resolve<IOpenUrl>().Open(bannerToShow.LinkUrlDroid);
                };
            }
                
                
            dismissButton.Click += (object b, EventArgs c) =>
            {
                ShowEndAnimation(true);
                if (!dismissMessage.Equals(""))
                {
                    Toast.MakeText(context, dismissMessage, ToastLength.Long).Show();
                }
            };
                
          
            // Multiplies the dismiss icon's colours by the banner's colour string, which is parsed
            // with Color.ParseColor.
            dismissButton.SetColorFilter(new PorterDuffColorFilter(Color.ParseColor(bannerToShow.DismissButtonColor), PorterDuff.Mode.Multiply));

            if (!bannerToShow.CanBeDismissed)
                dismissButton.Visibility = Android.Views.ViewStates.Gone;


        }
        /// <summary>
        /// Writes the current time to the console to trace when the animations start.
        /// </summary>
        public void ShowTime()
        {
            Console.WriteLine(System.DateTime.Now.ToString("h:mm:ss tt"));
        }
        /// <summary>
        /// Set only when the exit animation has finished; it stops the exit from running again
        /// after that.
        /// </summary>
        bool closed = false;

        /// <summary>
        /// Called through ImageOnComplete after a successful image load; adds the banner and
        /// animates the whole container in.
        /// </summary>
        private void ReadyShow()
        {
            
            bannerContainer.AddView(bannerLayout);

            var anim = AnimationUtils.LoadAnimation(context, Resource.Animation.topup);

            anim.StartTime = 1000;

            var animListener = new AnimationListener();

            anim.SetAnimationListener(animListener);

            // Chains the automatic hide: when the entry animation ends, the banner is scheduled to
            // leave after its display time.
            animListener.OnAnimationEndAction = () =>
            {
                //Anim out
                ShowEndAnimation();
            };

            Dlog.v("Anim", "bannerContainer.StartAnimation(anim);");
            ShowTime();
            bannerContainer.StartAnimation(anim);

          
        }

        private void ShowEndAnimation(bool hideNow=false)
        {
                if (closed)
                {
                    return;
                }
            
                    // A dismiss tap hides the banner at once, while the automatic path waits for
                    // DurationInMs.
                    var delay = hideNow ? 0 : bannerToShow.DurationInMs;

                // The Handler posts to the calling thread's looper. Both callers run on the UI
                // thread, from a click or from an animation end.
                new Handler().PostDelayed(() => 
                {

                    
                    // Checked again because the banner may have closed while the delay was
                    // pending.
                    if (closed)
                    {
                        return;
                    }


                    Dlog.v("Anim", "ShowEndAnimation();");
                    ShowTime();

                    var anim = AnimationUtils.LoadAnimation(context, Resource.Animation.topout);

                    var animListener = new AnimationListener();

                    anim.SetAnimationListener(animListener);

                    animListener.OnAnimationEndAction = () =>
                    {
                        // The whole container, not just the banner layout, is set Gone.
                        bannerContainer.Visibility = Android.Views.ViewStates.Gone;
                        closed = true;
                    };

                    bannerContainer.StartAnimation(anim);
            }, delay);
        }
    }

    /// <summary>
    /// Adapts the Java animation listener interface to a single end action; start and repeat are
    /// ignored.
    /// </summary>
    public class AnimationListener : Java.Lang.Object, Android.Views.Animations.Animation.IAnimationListener
    {
        public Action OnAnimationEndAction;

        public void OnAnimationEnd(Android.Views.Animations.Animation animation)
        {
            OnAnimationEndAction?.Invoke();
        }

        public void OnAnimationRepeat(Android.Views.Animations.Animation animation)
        {
        }

        public void OnAnimationStart(Android.Views.Animations.Animation animation)
        {
        }
        
    }

    public class ImageOnComplete : Java.Lang.Object, Square.Picasso.ICallback
    {
        public Action OnCompleteCallback;

        /// <summary>
        /// A failed image load does nothing, so ReadyShow never runs and the banner is not shown.
        /// </summary>
        public void OnError()
        {
        }

        public void OnSuccess()
        {
            // OnCompleteCallback must be set before the load finishes, as Show does.
            OnCompleteCallback.Invoke();
        }
    }
}
