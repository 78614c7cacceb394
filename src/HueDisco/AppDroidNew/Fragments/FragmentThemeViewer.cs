/*
 * Shows one kind of theme as a two-column grid and turns taps into bus events. The Type argument
 * (moods, disco, strobe or Beats, matched case-sensitively) picks both the ThemesModel list loaded
 * into the adapter on each resume and which StartThemeByIndex event a tap publishes with the
 * item's layout position. An edit toggle switches the adapter into edit mode; its edit-click
 * callback publishes EditThemesEvent and leaves edit mode. Three buttons publish
 * CreateNewThemeEvent with an empty mode, PICKIMAGE or CAMERAIMAGE. The adapter is created empty
 * with the view and filled in OnResume.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Provider;
using Android.Runtime;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using Com.Lilarcor.Cheeseknife;
using Events;
using HueDisco.AppCorePortable;
using HueDisco.AppCorePortable.ModelThemes;
using HueDisco.AppDroidNew.Adapters;
using HueDisco.AppDroidNew.Events;
using HueDisco.AppDroidNew;
using MelnoVex.LibPortable.Redbus;

namespace HueDisco.AppDroidNew.Fragments
{
	public class FragmentThemeViewer : EventBusFragment
	{
		static readonly string TAG = "FragmentThemeViewer";

		[InjectView(HueDisco.AppDroidNew.Resource.Id.buttonNewTheme)]
		Button buttonNewTheme;

		[InjectView(HueDisco.AppDroidNew.Resource.Id.buttonEditTheme)]
		ImageView buttonEditTheme;

		[InjectView(HueDisco.AppDroidNew.Resource.Id.buttonPickImage)]
		ImageView buttonPickImage;

		[InjectView(HueDisco.AppDroidNew.Resource.Id.buttonNewPhotoScene)]
		ImageView buttonNewPhotoScene;

		RecyclerView themesRecyclerview;
		ThemeViewAdapter themesAdapter;
		Color blue = new Color(0x3DB4);
		Color white = new Color(0xffffff);

		public override void OnCreate(Bundle savedInstanceState)
		{
			base.OnCreate(savedInstanceState);
		}

		/// <summary>
		/// Title and Type go into the arguments; Type is reread on each use, and Title is not read
		/// in this class.
		/// </summary>
		public static FragmentThemeViewer newInstance(string Title, string Type)
		{
			FragmentThemeViewer fragment = new FragmentThemeViewer();
			Bundle args = new Bundle();
			args.PutString("Title", Title);
			args.PutString("Type", Type);
			fragment.Arguments = args;
			return fragment;
		}

		public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
			View view = inflater.Inflate(HueDisco.AppDroidNew.Resource.Layout.fragment_theme_viewer, container, false);

			Cheeseknife.Inject(this, view);

			themesRecyclerview = view.FindViewById<RecyclerView>(HueDisco.AppDroidNew.Resource.Id.themeRecyclerview);

			// Two columns; the adapter starts with an empty list and gets the real one in
			// OnResume.
			GridLayoutManager layoutManager = new GridLayoutManager(this.Activity, 2);
			themesRecyclerview.SetLayoutManager(layoutManager);

			themesAdapter = new ThemeViewAdapter(new List<ThemeBaseInterface>(), this.Activity);
			// Adapter callbacks are attached once per view, while the button handlers follow
			// resume and pause.
			themesAdapter.OnItemClicked += StartTheme;
			themesAdapter.OnItemEditClicked += EditUserTheme;

			themesRecyclerview.SetAdapter(themesAdapter);

			return view;
		}

		/// <summary>
		/// Receives the theme's unique ID, not its position. After publishing, edit mode is
		/// switched off on both adapter and button, and the icon is reset to the unselected look.
		/// </summary>
		void EditUserTheme(int uniqueID)
		{
			string type = Arguments.GetString("Type");

			RedEventBus.Instance.Publish(new EditThemesEvent(type, uniqueID));

			themesAdapter.EditModeActive = false;
			buttonEditTheme.Selected = false;
			UpdateEditButton();
		}

		/// <summary>
		/// The grid position is taken as the index into the list assigned in OnResume; e.g. the
		/// third tile under moods sends 2. A Type outside the four cases publishes nothing.
		/// </summary>
		void StartTheme(int layoutPosition)
		{
			string type = Arguments.GetString("Type");

			switch (type)
			{
				case "moods":
					RedEventBus.Instance.Publish(new StartMoodThemeByIndexEvent(layoutPosition));
					break;
				case "disco":
					RedEventBus.Instance.Publish(new StartDiscoThemeByIndexEvent(layoutPosition));
					break;
				case "strobe":
					RedEventBus.Instance.Publish(new StartStrobeThemeByIndexEvent(layoutPosition));
					break;
				case "Beats":
					RedEventBus.Instance.Publish(new StartBeatsThemeByIndexEvent(layoutPosition));
					break;

			}
		}

		/// <summary>
		/// Passes an empty mode here; the image buttons below pass PICKIMAGE or CAMERAIMAGE
		/// instead.
		/// </summary>
		void ButtonNewTheme_Click(object sender, EventArgs e)
		{
			string type = Arguments.GetString("Type");
			RedEventBus.Instance.Publish(new CreateNewThemeEvent(type, ""));
		}

		/// <summary>
		/// Selected doubles as the edit-mode flag; NotifyDataSetChanged makes the adapter rebind
		/// every row under the new mode before the icon is swapped.
		/// </summary>
		void ButtonEditTheme_Click(object sender, EventArgs e)
		{
			buttonEditTheme.Selected = !buttonEditTheme.Selected;
			themesAdapter.EditModeActive = buttonEditTheme.Selected;
			themesAdapter.NotifyDataSetChanged();
			UpdateEditButton();
		}

		/// <summary>
		/// White icon while edit mode is on, blue while it is off.
		/// </summary>
		void UpdateEditButton()
		{
			if (buttonEditTheme.Selected)
			{
				buttonEditTheme.SetImageDrawable(GetIcon("baseline_edit_white"));
			}
			else
			{
				buttonEditTheme.SetImageDrawable(GetIcon("baseline_edit_blue"));
			}
		}

		void ButtonPickImage_Click(object sender, EventArgs e)
		{
			string type = Arguments.GetString("Type");
			RedEventBus.Instance.Publish(new CreateNewThemeEvent(type, CreateNewThemeEvent.PICKIMAGE));
		}

		void ButtonNewPhotoScene_Click(object sender, EventArgs e)
		{
			string type = Arguments.GetString("Type");
			RedEventBus.Instance.Publish(new CreateNewThemeEvent(type, CreateNewThemeEvent.CAMERAIMAGE));
		}

		void setImageColor(ImageView img, Color color)
		{
			img.SetColorFilter(new PorterDuffColorFilter(color, PorterDuff.Mode.Multiply));
		}

		public override void OnResume()
		{
			base.OnResume();

			// Added on every resume and removed in OnPause, so each button has one handler while
			// visible.
			buttonNewTheme.Click += ButtonNewTheme_Click;
			buttonEditTheme.Click += ButtonEditTheme_Click;
			buttonPickImage.Click += ButtonPickImage_Click;
			buttonNewPhotoScene.Click += ButtonNewPhotoScene_Click;

			// Reloaded on every resume, so themes changed while the grid was hidden show when it
			// returns; an unknown Type keeps the adapter's current list.
			string type = Arguments.GetString("Type");
			switch (type)
			{
				case "moods":

					themesAdapter.ThemesArray = AppCore.Instance.ThemesModel.MoodThemes;
					break;

				case "disco":

					themesAdapter.ThemesArray = AppCore.Instance.ThemesModel.DiscoThemes;
					break;
				
				case "strobe":

					themesAdapter.ThemesArray = AppCore.Instance.ThemesModel.StrobeThemes;
					break;

				case "Beats":

					themesAdapter.ThemesArray = AppCore.Instance.ThemesModel.BeatThemes;
					break;
			}

			// Rebinds the grid for the list just assigned.
			themesAdapter.NotifyDataSetChanged();
		}

		public override void OnPause()
		{
			base.OnPause();
			buttonNewTheme.Click -= ButtonNewTheme_Click;
			buttonEditTheme.Click -= ButtonEditTheme_Click;
			buttonPickImage.Click -= ButtonPickImage_Click;
			buttonNewPhotoScene.Click -= ButtonNewPhotoScene_Click;
		}

		public override void OnDestroyView()
		{
			base.OnDestroyView();
			Cheeseknife.Reset(this);
		}
	}
}
