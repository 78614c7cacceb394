/*
 * A sleep timer picker shown as a dialog fragment, listing the entries of the sleeptimerarray
 * resource with a cancel button. Show stores the selection callback and then shows the fragment.
 * Tapping an entry passes its zero-based index to that callback.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Database;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Util;

namespace HueDisco.AppDroidNew.Dialogs
{
    public class DialogSleepTimer : DialogFragment
    {
        Action<int> handleSelection;

        public static DialogSleepTimer NewInstance()
        {
            var frag = new DialogSleepTimer();
            return frag;
        }

        public override Dialog OnCreateDialog(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            var builder = new AlertDialog.Builder(Activity);

            builder.SetItems(HueDisco.AppDroidNew.Resource.Array.sleeptimerarray, itemClickedHandlerEvent);
            builder.SetNegativeButton("cancel", HandleNegativeButtonClick);

            var dialog = builder.Create();

            return dialog;
        }

        void itemClickedHandlerEvent(object sender, DialogClickEventArgs e)
        {
            // With no handler set, tapping an item only closes the dialog.
            if (handleSelection != null)
                handleSelection(e.Which);
        }
        void HandleNegativeButtonClick(object sender, DialogClickEventArgs e)
        {
            var dialog = (AlertDialog)sender;
            dialog.Dismiss();
        }

        public void Show(FragmentManager fragmentmanager, Action<int> handleSelection)
        {
            var transaction = fragmentmanager.BeginTransaction();

            // The callback is stored before showing, so it is in place when an item click arrives.
            this.handleSelection = handleSelection;

            Show(transaction, "Sleep Timer");
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Dropping the callback on dispose releases whatever it has captured.
                handleSelection = null;
            }
            base.Dispose(disposing);
        }
    }
}
