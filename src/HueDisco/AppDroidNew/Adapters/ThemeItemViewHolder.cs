/*
 * Shows one theme row: its name, a PaletteImage holding the theme's colors and an icon drawable,
 * and an edit icon that appears only in edit mode. Row clicks go to the owning ThemeViewAdapter's
 * ClickRow with the row's current position. Icons are looked up by name at run time through
 * reflection on the generated Resource.Drawable class.
 */
using System;

using Android.App;
using Android.Content;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Runtime;
using Android.Support.V4.Content.Res;
using Android.Support.V7.Widget;
using Android.Util;
using Android.Views;
using Android.Widget;

using HueDisco.AppDroidNew.UserViews;

using Java.Lang;

using Exception = System.Exception;


namespace HueDisco.AppDroidNew.Adapters
{
	public class ThemeItemViewHolder: RecyclerView.ViewHolder
    {
		View themeRow;
		TextView title;
		PaletteImage paletteImage;
		ImageView editImage;

		bool editMode = false;
		public ThemeItemViewHolder(View itemView, ThemeViewAdapter parent) : base(itemView)
        {
			// Opting out of recycling keeps the RecyclerView from reusing this holder for another
			// position.
			IsRecyclable = false;
			themeRow = itemView.FindViewById(Resource.Id.theme_row);
			paletteImage = (PaletteImage)itemView.FindViewById(Resource.Id.cp_app_theme_image);
			title = (TextView)itemView.FindViewById(Resource.Id.theme_title);
			editImage = (ImageView)itemView.FindViewById(Resource.Id.btn_edit_theme);

			themeRow.Click += (s, e) =>
			{
				parent.ClickRow(LayoutPosition);
			};

			this.Parent = parent;

        }
		public ThemeViewAdapter Parent { get; }

		public bool EditMode
		{
			get
			{
				return editMode;
			}
			set
			{
				editMode = value;
				if (editMode)
				{
					editImage.Visibility = ViewStates.Visible;
				}
				else
				{
					// Gone, unlike Invisible, also frees the icon's layout space.
					editImage.Visibility = ViewStates.Gone;
				}
			}
		}

		public void Assign(AppCorePortable.ModelThemes.ThemeBaseInterface theme)
		{
			title.SetText(theme.Name, TextView.BufferType.Normal);
		}

		internal void AssignColors(System.Collections.Generic.List<int> colors)
		{
			MelnoVex.LibPortable.Debug.Dlog.v("Assign colors", colors);
			MelnoVex.LibPortable.Debug.Dlog.v("colorsCount", colors.Count);

			foreach (var c in colors)
			{
				MelnoVex.LibPortable.Debug.Dlog.v("Color int", c);
			}
			paletteImage.Colors = (colors);
		}

		internal void LoadImage(string imageIcon)
		{
			paletteImage.SetImageDrawable(GetIcon(imageIcon, Parent.ctx));
		}
		private Drawable GetIcon(string resourceName, Context context)
		{
			// A name with no matching drawable field gives null, which LoadImage passes on to
			// SetImageDrawable, clearing the image.
			if (typeof(Resource.Drawable).GetField(resourceName) == null)
			{
				return null;
			}
			int resource = (int)typeof(Resource.Drawable).GetField(resourceName).GetValue(null);
			return ResourcesCompat.GetDrawable(context.ApplicationContext.Resources, resource, null);
		} 

		internal void ResetImage()
		{
			var x = paletteImage;
		}
	}
}
