/*
 * A dialog fragment that wraps a ColorPicker in an AlertDialog and reports colour changes to one
 * of two callbacks. One Show overload sets up a single-colour edit, marked by LayoutPosition -1;
 * the other records a palette position and passes it along with every colour. The picker reports
 * each change live, Ok reports the final colour again after dismissing, and Cancel reports the
 * start colour. The Show overloads here set StartColor, LayoutPosition and the callbacks that
 * OnCreateDialog and HandleColorChange later read.
 */
using System;
using Android.OS;
using Android.Support.V4.App;
using Android.App;
using Android.Util;
using Android.Views;
using Android.Widget;
using Android.Content;
using MelnoVex.LibPortable.Debug;
using DialogFragment = Android.Support.V4.App.DialogFragment;
using FragmentManager = Android.Support.V4.App.FragmentManager;
using FragmentTransaction = Android.Support.V4.App.FragmentTransaction;

namespace HueDisco.AppDroidNew.UserViews
{
    public class DialogPickColor : DialogFragment
    {
        ColorPicker dialogView;

        /// <summary>
        /// The colour the picker opens with, which is also reported back on Cancel.
        /// </summary>
        public int StartColor { get; private set; }
        /// <summary>
        /// -1 means a single-colour edit; any other value is a palette index passed to the palette
        /// callback.
        /// </summary>
        public int LayoutPosition { get; private set; }
        
        Action<int> EditSingleColorCallback;
        Action<int, int> EditPaletteColorCallback;
        
        public static DialogPickColor NewInstance()
        {
            var frag = new DialogPickColor();
            return frag;
        }

        public override Dialog OnCreateDialog(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            var builder = new AlertDialog.Builder(Activity);
            LayoutInflater inflater = Activity.LayoutInflater;

            // Built on the application context rather than the activity.
            dialogView = new ColorPicker(Android.App.Application.Context);
            // This first assignment happens before OnColorChanged is attached, so it notifies no
            // one.
            dialogView.Color = StartColor;
            dialogView.OnColorChanged = HandleColorChange;
            if (dialogView != null)
            {
                builder.SetView(dialogView);

                builder.SetNegativeButton("Cancel", HandleNegativeButtonClick);
                builder.SetPositiveButton("Ok", HandleOkButtonClick);
            }

            var result = builder.Create();
            // Set again now that OnColorChanged is attached, so the active callback receives
            // StartColor once as the dialog is created.
            dialogView.Color = StartColor;
            return result;
        }

        private void HandleColorChange(int color)
        {
            // Only the callback matching the mode chosen in Show is non-null, because Show clears
            // the other one.
            if (LayoutPosition != -1)
            {
                if (EditPaletteColorCallback != null)
                {
                    EditPaletteColorCallback(color, LayoutPosition);
                }
            } else
            {
                if (EditSingleColorCallback != null)
                {
                    EditSingleColorCallback(color);
                }
            }
        }
        
        private void HandleOkButtonClick(object sender, DialogClickEventArgs e)
        {
            if (dialogView != null)
            {
                Dlog.v("Got Color", dialogView.Color);
                Dialog d = (Dialog)sender;

                // Dismissed before reporting, so the callback runs after the dialog has closed.
                d.Dismiss();
                
                HandleColorChange(dialogView.Color);
            }
        }

        private void HandleNegativeButtonClick(object sender, DialogClickEventArgs e)
        {
            Dialog d = (Dialog)sender;
            d.Dismiss();
            // Cancel puts back the colour the dialog was opened with.
            HandleColorChange(StartColor);
        }

        internal void Show(FragmentManager fragmentmanager, int color, Action<int> onColorChanged)
        {
            StartColor = color;
            // Single-colour mode. It also clears any palette callback left from an earlier Show on
            // this instance.
            LayoutPosition = -1;
            EditSingleColorCallback = onColorChanged;
            EditPaletteColorCallback = null;
            
            FragmentTransaction ft = fragmentmanager.BeginTransaction();
            Show(ft, "Color Picker");
        }

        internal void Show(FragmentManager fragmentmanager, int layoutPosition, int color, Action<int, int> paletteOnColorChanged)
        {
            StartColor = color;
            // Palette mode. The position travels with each reported colour so the caller knows
            // which entry changed.
            LayoutPosition = layoutPosition;
            EditSingleColorCallback = null;
            EditPaletteColorCallback = paletteOnColorChanged;
            
            FragmentTransaction ft = fragmentmanager.BeginTransaction();
            Show(ft, "Color Picker");
        }
    }
}
