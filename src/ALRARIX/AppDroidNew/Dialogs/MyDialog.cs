/*
 * A chainable wrapper around the AndroidX AlertDialog.Builder. The constructor sets cancelability,
 * title, message and an optional icon. AddLeft, AddMid and AddRight bind the neutral, negative and
 * positive buttons to plain actions. Show builds and displays the dialog and keeps it, so that
 * Hide can dismiss it later. Each method returns the same instance so calls can be chained, and
 * settings must be added before Show, because the builder is only read when Show runs.
 */
using Android.Content;
using Android.Graphics.Drawables;
using Android.Content.Res;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using AlertDialog = AndroidX.AppCompat.App.AlertDialog;
using Resource = global::ALRARIX.AppDroidNew.Resource;
using MelnoVex.LibPortable.Debug;
using System.Reflection;
using AndroidX.Core.Content.Resources;

namespace ALRARIX.AppDroidNew.Dialogs
{
    public class MyDialog
    {
        /// <summary>
        /// Holds the configuration; each Add call writes into it, and Show turns it into a dialog.
        /// </summary>
        AlertDialog.Builder alert;
        int buttonCount;
        /// <summary>
        /// Stays null until Show runs, so Hide does nothing before then.
        /// </summary>
        AlertDialog showingdialog;

        public MyDialog(Context ctx, string title = null, string message = null, string iconResourceName = null, bool cancancle = false)
        {
            alert = new AlertDialog.Builder(ctx);
            // With the default of false, the back key and touches outside the dialog do not close
            // it, so one of the buttons has to be the way out.
            alert.SetCancelable(cancancle);


            System.Console.WriteLine(title);
            Dlog.v("Dialog", title);

            // The title is logged even when it is null, but it is only set when it is non-empty,
            // so the dialog then has no title bar text.
            if (!string.IsNullOrEmpty(title))
                alert.SetTitle(title);

            if (!string.IsNullOrEmpty(message))
                alert.SetMessage(message);

            // An icon name with no matching drawable silently leaves the dialog without an icon.
            if (iconResourceName != null)
            {
                var drawable = GetIcon(iconResourceName, ctx);
                if (drawable != null)
                    alert.SetIcon(drawable);
            }
        }

        public MyDialog AddLeft(string title, System.Action action)
        {
            // The builder has only one neutral slot, so a second AddLeft call replaces the first.
            // The action runs when the button is pressed, and the null check makes a null action
            // harmless.
            alert.SetNeutralButton(title, (sender, e) =>
             {
                 action?.Invoke();
             });

            return this;
        }

        public MyDialog AddMid(string title, System.Action action)
        {

            alert.SetNegativeButton(title, (sender, e) =>
            {
                action?.Invoke();
            });

            return this;
        }

        public MyDialog AddRight(string title, System.Action action)
        {
            alert.SetPositiveButton(title, (sender, e) =>
            {
                action?.Invoke();
            });

            return this;
        }

        public MyDialog Create()
        {
            // Builds a dialog from the current settings but neither keeps nor shows it; only Show
            // sets showingdialog.
            this.alert.Create();
            return this;
        }


        /// <summary>
        /// Builds a fresh dialog from the builder, shows it and records it for Hide. Calling it
        /// twice shows two dialogs and keeps only the second.
        /// </summary>
        public MyDialog Show()
        {
            // Create your dialog and show it
            showingdialog = alert.Show();

            return this;
        }


        public MyDialog Hide()
        {
            if (showingdialog != null)
            {
                showingdialog.Dismiss();
            }
            return this;
        }

        /// <summary>
        /// Looks up a public static field with this exact name on the generated Resource.Drawable
        /// class. A missing field returns null. Otherwise the field's int value is used as the
        /// drawable resource id.
        /// </summary>
        private static Drawable GetIcon(string resourceName, Context context)
        {
            if (typeof(Resource.Drawable).GetField(resourceName) == null)
                return null;

            int resID = (int)typeof(Resource.Drawable).GetField(resourceName).GetValue(null);
            return ResourcesCompat.GetDrawable(context.ApplicationContext.Resources, resID, null);
        }
    }
}
