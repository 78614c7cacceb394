/*
 * A DialogFragment that shows an AlertDialog listing the entries of the mylist string-array
 * resource, plus a cancel button, and reports which entry was tapped. Show(FragmentManager,
 * Action<int>) stores the callback and then shows the fragment in a new transaction. A tap on an
 * entry passes its zero-based position to the callback. Cancel only dismisses the dialog, and
 * Dispose clears the callback reference.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using AndroidX.AppCompat.App;
using AlertDialog = Android.App.AlertDialog;
using FragmentTransaction = Android.App.FragmentTransaction;

namespace ALRARIX.AppDroidNew.Dialogs
{
    public class DialogSleepTimer : DialogFragment, IDisposable
    {
        /// <summary>
        /// Set only by Show(FragmentManager, Action&lt;int&gt;), so a dialog shown any other way
        /// has no callback.
        /// </summary>
        private Action<int> handleSelection;

        public static DialogSleepTimer NewInstance()
        {
            var timerSelectionFrag = new DialogSleepTimer();
            return timerSelectionFrag;
        }

        public override Dialog OnCreateDialog(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            AlertDialog.Builder builder = new AlertDialog.Builder(Activity);


            builder.SetItems(Resource.Array.mylist, itemClickedHandlerEvent);
            builder.SetNegativeButton("cancel", HandleNegativeButtonClick);

            AlertDialog dlg = builder.Create();

            return dlg;
        }


        private void itemClickedHandlerEvent(object sender, DialogClickEventArgs e)
        {
            // e.Which is the zero-based index into the mylist array, so tapping the first entry
            // passes 0. If no callback was set, the tap does nothing.
            handleSelection?.Invoke(e.Which);
        }

        private void HandleNegativeButtonClick(object sender, DialogClickEventArgs e)
        {
            var p1 = (AlertDialog)sender;

            p1.Dismiss();
        }

        public void Show(FragmentManager fragmentmanager, Action<int> handleSelection)
        {
            FragmentTransaction ft = fragmentmanager.BeginTransaction();
            // The callback is stored before the dialog is shown, so it is already in place when
            // the user taps an entry.
            this.handleSelection = handleSelection;
            Show(ft, "Sleep Timer");
        }


        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Drops the callback so the caller's delegate is no longer referenced.
                handleSelection = null;
            }
            base.Dispose(disposing);
        }

  

    }
}
