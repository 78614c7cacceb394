/*
 * Shows a dismissible promotional banner in a given container. Show inflates the banner layout and
 * asks Picasso to load the image. Only when loading succeeds does ImageOnComplete call ReadyShow,
 * which adds the layout to the container and slides the container in. When that slide-in ends,
 * ShowEndAnimation waits the banner's DurationInMs, slides the container out, then hides it and
 * sets closed. The close button takes the same path with no wait, and once closed is set, later
 * calls start no further slide-out.
 */
using System;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Views;
using Android.Widget;
using MelnoVex.LibPortable.Affiliate;
using MelnoVex.LibPortable.Debug;
using MelnoVex.LibPortable.Services;
using MelnoVex.LibPortable.Util;
using Square.Picasso;
using Android.Views.Animations;
using Java.Lang;



namespace ALRARIX.AppDroidNew.Banner {
    public class BannerView {
        
        LayoutInflater inflater;
        ViewGroup bannerContainer;
        RelativeLayout bannerLayout;
        Context context;
        AffiliateBanner bannerToShow;
        private bool closed;

        public BannerView(){}

        internal void Show(AffiliateBanner bannerToShow, Context context, ViewGroup bannerContainer, string dismissMessage) {

            this.bannerContainer = bannerContainer;
            this.context = context;
            this.bannerToShow = bannerToShow;
            this.inflater = LayoutInflater.From(context);
            bannerLayout = (RelativeLayout)inflater.Inflate(Resource.Layout.layoutAdvertBanner, bannerContainer, false);
           
            
            var imageView = bannerLayout.FindViewById<ImageView>(Resource.Id.imageView);
            var closeButton = bannerLayout.FindViewById<ImageView>(Resource.Id.closeButton);


            var onComplete = new ImageOnComplete();
            onComplete.OnCompleteCallback = ReadyShow;
            
            // The layout is not added to the container here; if the image fails to load, OnError
            // does nothing and the banner never appears.
            Picasso.With(context).Load(bannerToShow.ImageUrlDroid).Into(imageView, onComplete);
            
            // An empty link leaves the image without a click handler.
            if(!bannerToShow.LinkUrlDroid.Equals("")) { imageView.Click += (b, e) => {ServiceLocator.Resolve<IOpenUrl>().Open(bannerToShow.LinkUrlDroid); };}

            closeButton.Click += (b, e) => {
                ShowEndAnimation(true);
                // An empty dismissMessage shows no toast.
                if (!dismissMessage.Equals("")) { Toast.MakeText(context, dismissMessage, ToastLength.Long).Show(); }

            
            };

            // DismissButtonColor must be a string that Color.ParseColor accepts; Multiply tints
            // the close icon with it.
            closeButton.SetColorFilter(new PorterDuffColorFilter(Color.ParseColor(bannerToShow.DismissButtonColor)
                                            , PorterDuff.Mode.Multiply));
            
            // A banner that can't be dismissed has its close button removed, so it only leaves
            // through the timed slide-out.
            if (!bannerToShow.CanBeDismissed) { closeButton.Visibility = ViewStates.Gone; }
            


        }

        

        public void ShowTime() {
            System.Console.WriteLine(DateTime.Now.ToString("h:mm:ss tt"));

        }
        
        void ReadyShow() {
            
            // The layout is added here, not in Show, so the container shows nothing until the
            // image is ready.
            bannerContainer.AddView(bannerLayout);
            
            Android.Views.Animations.Animation anim = AnimationUtils.LoadAnimation(context, Resource.Animation.slidein);
            anim.StartTime = 1000;
            
            var animationListener = new AnimationListener();
            anim.SetAnimationListener(animationListener);

            // The timed hide is chained to the end of the slide-in, so DurationInMs counts from
            // when the banner is fully shown.
            animationListener.OnAnimationEndAction = () => {
                ShowEndAnimation();
            };
            Dlog.v("Anim", "bannerContainer.StartAnimation(anim);");
            ShowTime();
            
            
            bannerContainer.StartAnimation(anim);

        }

        void ShowEndAnimation(bool hideNow=false) {
            // Once the slide-out has finished, repeated calls, such as a close tap after the timed
            // hide, do nothing.
            if (closed) { return; }
            
            // A close tap passes hideNow, giving a delay of 0; otherwise the banner's DurationInMs
            // is used.
            var timeToHie = hideNow ? 0 : bannerToShow.DurationInMs;
            new Handler().PostDelayed(() => {
                // Checked again after the delay, because the banner may have closed while waiting.
                if (closed) { return; }
                Dlog.v("Anim", "ShowEndAnimation();");
                ShowTime();
                Android.Views.Animations.Animation anim = AnimationUtils.LoadAnimation(context, Resource.Animation.slideout);
                var animationListener = new AnimationListener();
                anim.SetAnimationListener(animationListener);

                animationListener.OnAnimationEndAction = () => {
                    // The whole container is hidden, so anything else inside it is hidden too.
                    bannerContainer.Visibility = ViewStates.Gone;
                    closed = true;

                };
                
                bannerContainer.StartAnimation(anim);
            }, timeToHie);
        }

        
    }

    public class AnimationListener : Java.Lang.Object, Android.Views.Animations.Animation.IAnimationListener {
        public Action OnAnimationEndAction;

        /// <summary>
        /// Only the end callback is used; start and repeat are ignored.
        /// </summary>
        public void OnAnimationEnd(Android.Views.Animations.Animation animation) {
            OnAnimationEndAction?.Invoke();
        }

        public void OnAnimationRepeat(Android.Views.Animations.Animation animation) {
           
        }

        public void OnAnimationStart(Android.Views.Animations.Animation animation) {
           
        }
    }

    public class ImageOnComplete : Java.Lang.Object, ICallback {
        public Action OnCompleteCallback;
        
        public void OnError() {
            
        }

        public void OnSuccess() {
            // Picasso calls this once the image is set, and it starts ReadyShow.
            OnCompleteCallback.Invoke();
        }
    }
}
