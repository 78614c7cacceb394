/*
 * Hosts one child screen at a time in discoContainer: disco, strobe or beats, or one of three
 * theme viewers. Which effect screen appears depends on the solution that is active in the shared
 * solutions bank. ShowCorrectSubFragment runs on attach, on view creation and whenever an
 * UpdateSolutionUiEvent arrives, and the theme-viewer events swap in the matching viewer.
 * Subscriptions to this second bus are added to one token list on each resume and disposed on
 * pause, alongside the base class's own bus registration. Every swap is a replace transaction
 * pushed on the back stack.
 */
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Support.V4.App;
using Android.Views;
using Android.Widget;
using Events;
using LorsaLia.Carbon;
using MelnoVex.LibPortable.Debug;
using MelnoVex.LibPortable.Redbus;
using System;

namespace HueDisco.AppDroidNew.Fragments
{
    public class FragmentDiscoContainer : EventBusFragment, IShowCorrectSubFragment
	{
		FragmentThemeViewer themeViewerDiscoFragment;
		FragmentThemeViewer themeViewerStrobeFragment;
		FragmentThemeViewer themeViewerBeatsFragment;

		/// <summary>
		/// The three effect screens are created once with this container and reused for every
		/// replace, so the same instances come back each time.
		/// </summary>
		FragmentDisco fragmentDisco = new FragmentDisco();
		FragmentStrobe fragmentStrobe = new FragmentStrobe();
		FragmentBeats fragmentBeats = new FragmentBeats();

		FrameLayout fragmentContainer;

		EventTokenList eventTokens = new EventTokenList();

		public override void OnCreate(Bundle savedInstanceState)
		{
			base.OnCreate(savedInstanceState);
		}

		/// <summary>
		/// callled by containinier parent
		/// </summary>
		/// <returns></returns>
		public static FragmentDiscoContainer newInstance()
		{
			FragmentDiscoContainer f = new FragmentDiscoContainer();
			Bundle args = new Bundle();
			f.Arguments = args;
			return f;
		}

		bool fragmentsCreated = false;
		public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
			View view = inflater.Inflate(Resource.Layout.fragment_disco_container, container, false);
			// The screen for the active solution is shown, and ShowCorrectSubFragment can switch to
			// strobe or beats afterwards.
			ShowCorrectSubFragment();

			// Builds the three theme viewers with a title and a key string; the theme-viewer
			// events handled after OnResume slide these instances in.
			if (!fragmentsCreated)
			{
				themeViewerDiscoFragment = FragmentThemeViewer.newInstance("Disco", "disco");
				themeViewerStrobeFragment = FragmentThemeViewer.newInstance("Strobe", "strobe");
				themeViewerBeatsFragment = FragmentThemeViewer.newInstance("Beats", "Beats");
			}

			return view;
		}

		private void OnUpdateUiEvent(UpdateSolutionUiEvent obj)
		{
			ShowCorrectSubFragment();
		}

		public void ShowCorrectSubFragment()
		{
			// Strobe has priority over beats: if both solutions are active, the strobe screen is
			// shown, and disco is the fallback when neither is active.
			if (LorsaLia.Carbon.SolutionsBank.Instance.solution_Strobe.Active)
			{
				SlideInFragment(fragmentStrobe);
			}
			else if (LorsaLia.Carbon.SolutionsBank.Instance.solution_Beat.Active)
			{
				SlideInFragment(fragmentBeats);
			}
			else
			{
				SlideInDisco();
			}
		}

		public override void OnAttach(Context context)
		{
			base.OnAttach(context);
			// Runs here as well as in OnCreateView, so a child transaction is issued as soon as
			// the fragment is attached.
			ShowCorrectSubFragment();
		}

		public override void OnPause()
		{
			base.OnPause();

			// Each OnResume adds four subscriptions to this list, and disposing it here ends the
			// set made for that resume.
			eventTokens.Dispose();
		}
		public override void OnResume()
		{
			base.OnResume();

			eventTokens += RedEventBus.Instance.Subscribe<UpdateSolutionUiEvent>(OnUpdateUiEvent);

			eventTokens += RedEventBus.Instance.Subscribe<ShowDiscoThemeViewer>(SlideInThemeViewerDisco);
			eventTokens += RedEventBus.Instance.Subscribe<ShowStrobeThemeViewer>(SlideInThemeViewerStrobe);
			eventTokens += RedEventBus.Instance.Subscribe<ShowBeatsThemeViewer>(SlideInThemeViewerBeats);
		}

		private void SlideInThemeViewerStrobe(ShowStrobeThemeViewer obj)
		{
			Dlog.v("Do", "SlideInThemeViewerDisco");
			SlideInFragment(themeViewerStrobeFragment);
		}

		void SlideInThemeViewerDisco(ShowDiscoThemeViewer e)
		{
			Dlog.v("Do", "SlideInThemeViewerDisco");
			SlideInFragment(themeViewerDiscoFragment);
		}

		private void SlideInThemeViewerBeats(ShowBeatsThemeViewer e)
		{
			Dlog.v("Do", "SlideInThemeViewerBeats");
			SlideInFragment(themeViewerBeatsFragment);
		}

		void SlideInFragment(EventBusFragment fragment)
		{
			// Replace swaps whatever child is in discoContainer, and AddToBackStack(null) lets
			// Back return to the previous child.
			ChildFragmentManager.BeginTransaction()
					.SetCustomAnimations(2131034147, Resource.Animation.abc_fade_out)
					.Replace(Resource.Id.discoContainer, fragment)
                    .AddToBackStack(null)
					.Commit();
		}

		void SlideInDisco()
		{
			// Same kind of transaction as SlideInFragment, but always for the disco screen and
			// with its own enter and exit animation pair.
			ChildFragmentManager.BeginTransaction()
						.SetCustomAnimations(Resource.Animation.abc_fade_in, 2131034150)
						.Replace(Resource.Id.discoContainer, fragmentDisco)
                        .AddToBackStack(null)
						.Commit();
		}

	}
}
