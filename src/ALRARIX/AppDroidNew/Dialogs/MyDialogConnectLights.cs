/*
 * A chainable AlertDialog wrapper whose custom layout offers three tappable panels for choosing a
 * smart-light platform: Hue, Ikea and Audio. The panel that matches AppCore's active platform is
 * shown selected. A tap sends the panel's number (0, 1 or 2) to SelectionCallBack. The buttons,
 * Show, Create and the icon lookup work as in the plain dialog wrapper. Hide also detaches the
 * panel click handlers before it dismisses the dialog.
 */
using Android.Content;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using ALRARIX.AppDroidNew.Dialogs;
using MelnoVex.LibPortable.Debug;
using AlertDialog = AndroidX.AppCompat.App.AlertDialog;
using Resource = global::ALRARIX.AppDroidNew.Resource;
using System;
using ALRARIX.AppCorePortable;
using System.Reflection;
using AndroidX.Core.Content.Resources;

namespace ALRARIX.AppDroidNew.Dialogs
{
    public class MyDialogConnectLights
    {
        AlertDialog.Builder alert;
        int buttonCount;
        AlertDialog showingdialog;
        RelativeLayout buttonHue;
        RelativeLayout buttonIkea;
        RelativeLayout buttonAudio;

        /// <summary>
        /// Receives 0 for Hue, 1 for Ikea or 2 for Audio. It must be assigned before the user taps,
        /// or the tap is ignored. Invoking it does not close the dialog.
        /// </summary>
        public Action<int> SelectionCallBack;

        public MyDialogConnectLights(Context ctx, string title = null, string message = null, string iconResourceName = null, bool cancancle = false)
        {
            alert = new AlertDialog.Builder(ctx);
            alert.SetCancelable(cancancle);

            // Inflated without a parent, so the dialog supplies the container once the view is set
            // on the builder.
            var view = LayoutInflater.From(ctx).Inflate(Resource.Layout.dialog_connectlights, null);
            alert.SetView(view);

            buttonHue = view.FindViewById<RelativeLayout>(Resource.Id.dialog_connect_hue);
            // PlatformClicked reads these tags back as the number it reports, so the numbers must
            // stay in step with the callback's handling.
            buttonHue.Tag = 0;
            // Only the panel that equals the active platform is selected; if the active type is
            // some other value, none of the three is marked.
            buttonHue.Selected = AppCore.Instance.SmartConnector.ActiveType == MelnoVex.LibPortable.SmartLightsConnectors.SmartData.SmartPlatform.Hue;

            buttonIkea = view.FindViewById<RelativeLayout>(Resource.Id.dialog_connect_tradfri);
            buttonIkea.Tag = 1;
            buttonIkea.Selected = AppCore.Instance.SmartConnector.ActiveType == MelnoVex.LibPortable.SmartLightsConnectors.SmartData.SmartPlatform.Ikea;

            buttonAudio = view.FindViewById<RelativeLayout>(Resource.Id.dialog_connect_audio);
            buttonAudio.Tag = 2;
            buttonAudio.Selected = AppCore.Instance.SmartConnector.ActiveType == MelnoVex.LibPortable.SmartLightsConnectors.SmartData.SmartPlatform.Audio;

            // All three panels share one handler, which tells them apart only by their Tag.
            buttonHue.Click += PlatformClicked;
            buttonIkea.Click += PlatformClicked;
            buttonAudio.Click += PlatformClicked;

            System.Console.WriteLine(title);
            Dlog.v("Dialog", title);

            // Title and message go on the dialog's own header and message area, above the inflated
            // panels.
            if (!string.IsNullOrEmpty(title))
                alert.SetTitle(title);

            if (!string.IsNullOrEmpty(message))
                alert.SetMessage(message);

            // If no drawable has this name, no icon is set.
            if (iconResourceName != null)
            {
                var drawable = GetIcon(iconResourceName, ctx);
                if (drawable != null)
                    alert.SetIcon(drawable);
            }
        }

        private void PlatformClicked(object sender, EventArgs e)
        {
            // For example, tapping the Ikea panel reads Tag 1 and passes 1 to the callback. The
            // cast assumes the sender is one of the three tagged RelativeLayouts.
            int platform = (int)((RelativeLayout)sender).Tag;
            SelectionCallBack?.Invoke(platform);
        }

        public MyDialogConnectLights AddLeft(string title, System.Action action)
        {
            // Replaces any earlier neutral button; the dialog closes when it is pressed and then
            // the action runs.
            alert.SetNeutralButton(title, (sender, e) =>
            {
                action?.Invoke();
            });

            return this;
        }

        public MyDialogConnectLights AddMid(string title, System.Action action)
        {

            alert.SetNegativeButton(title, (sender, e) =>
            {
                action?.Invoke();
            });

            return this;
        }

        public MyDialogConnectLights AddRight(string title, System.Action action)
        {
            alert.SetPositiveButton(title, (sender, e) =>
            {
                action?.Invoke();
            });

            return this;
        }

        public MyDialogConnectLights Create()
        {
            this.alert.Create();
            return this;
        }




        /// <summary>
        /// Each call builds and shows a new dialog from the builder and keeps only the most recent
        /// one for Hide.
        /// </summary>
        public MyDialogConnectLights Show()
        {
            // Create your dialog and show it
            showingdialog = alert.Show();
 

            return this;
        }


        public MyDialogConnectLights Hide()
        {
            if (showingdialog != null)
            {
                // The handlers are detached only when a dialog has been shown; calling Hide before
                // Show leaves them attached.
                if(buttonHue!=null)
                    buttonHue.Click -= PlatformClicked;
                if(buttonIkea != null)
                    buttonIkea.Click -= PlatformClicked;
                if(buttonAudio != null)
                    buttonAudio.Click -= PlatformClicked;


                // The shown dialog is dismissed after its panels have been unhooked, so no tap can
                // reach the callback once Hide has run.
                showingdialog.Dismiss();
            }
            return this;
        }

        private static Drawable GetIcon(string resourceName, Context context)
        {
            if (typeof(Resource.Drawable).GetField(resourceName) == null)
                return null;

            // The public static field named resourceName on Resource.Drawable holds the resource
            // id; reflection is used so the name can be chosen at runtime.
            int resID = (int)typeof(Resource.Drawable).GetField(resourceName).GetValue(null);
            return ResourcesCompat.GetDrawable(context.ApplicationContext.Resources, resID, null);
        }
    }
}
