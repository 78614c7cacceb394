/*
 * A chainable AlertDialog wrapper with a single text field taken from the dialog_create layout.
 * The constructor sets title, message, icon and cancelability as the other dialog wrappers do.
 * AddRight binds the positive button to an action that receives the text typed in the field. Show
 * builds and displays the dialog and keeps it for Hide.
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
using System.Reflection;
using AndroidX.Core.Content.Resources;

namespace ALRARIX.AppDroidNew.Dialogs
{
    public class MyDialogTextInput
    {
        AlertDialog.Builder alert;
        int buttonCount;
        AlertDialog showingdialog;
        /// <summary>
        /// The one EditText inside the inflated layout; it is read only when the positive button is
        /// pressed.
        /// </summary>
        EditText inputText;

        public MyDialogTextInput(Context ctx, string title = null, string message = null, string iconResourceName = null, bool cancancle = false)
        {
            alert = new AlertDialog.Builder(ctx);
            alert.SetCancelable(cancancle);

            // The layout must contain a view with the editTextDialog id, or inputText is null and
            // the positive button fails when it reads the text.
            var view = LayoutInflater.From(ctx).Inflate(Resource.Layout.dialog_create, null);
            alert.SetView(view);
            inputText = view.FindViewById<EditText>(Resource.Id.editTextDialog);

            System.Console.WriteLine(title);
            Dlog.v("Dialog", title);

            if (!string.IsNullOrEmpty(title))
                alert.SetTitle(title);

            // The message is shown by the dialog itself, above the custom view with the text
            // field.
            if (!string.IsNullOrEmpty(message))
                alert.SetMessage(message);

            if (iconResourceName != null)
            {
                var drawable = GetIcon(iconResourceName, ctx);
                if (drawable != null)
                    alert.SetIcon(drawable);
            }
        }

        public MyDialogTextInput AddLeft(string title, System.Action action)
        {
            alert.SetNeutralButton(title, (sender, e) =>
            {
                action?.Invoke();
            });

            return this;
        }

        /// <summary>
        /// The negative button passes nothing on; anything typed in the field is simply left
        /// behind.
        /// </summary>
        public MyDialogTextInput AddMid(string title, System.Action action)
        {

            alert.SetNegativeButton(title, (sender, e) =>
            {
                action?.Invoke();
            });

            return this;
        }

        /// <summary>
        /// The text is read at the moment of the click, not when AddRight is called. For example,
        /// if the user types "Bedroom", the action receives "Bedroom", and an empty field gives an
        /// empty string.
        /// </summary>
        public MyDialogTextInput AddRight(string title, System.Action<string> action)
        {
            alert.SetPositiveButton(title, (sender, e) =>
            {
                action?.Invoke(inputText.Text);
            });

            return this;
        }

        public MyDialogTextInput Create()
        {
            this.alert.Create();
            return this;
        }


      

        /// <summary>
        /// Builds and shows a new dialog from the builder; only this instance is kept for Hide to
        /// dismiss.
        /// </summary>
        public MyDialogTextInput Show()
        {
            // Create your dialog and show it
            showingdialog = alert.Show();

            return this;
        }


        /// <summary>
        /// Hide is a no-op until Show has run.
        /// </summary>
        public MyDialogTextInput Hide()
        {
            if (showingdialog != null)
            {
                showingdialog.Dismiss();
            }
            return this;
        }

        /// <summary>
        /// Looks up the drawable id by field name through reflection and returns null when no such
        /// field exists.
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
