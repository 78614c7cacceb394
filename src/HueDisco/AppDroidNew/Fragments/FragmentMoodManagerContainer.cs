/*
 * Hosts the mood screen as one panel that shows either the sub-fragment for the mood now playing
 * or the mood theme grid. When the view is built, it creates a FragmentThemeViewer and, from
 * SolutionsBank, one Gradient, Palette or Proc sub-fragment per scene, keyed by scene name.
 * Whenever the view is built, the fragment resumes, or an UpdateSolutionUiEvent arrives, it looks
 * up the now-playing solution and slides in that solution's sub-fragment. A ShowMoodThemeViewer
 * event, which the palette and proc fragments publish when their title is tapped, swaps the theme
 * grid back in. Bus subscriptions are taken in OnResume and disposed in OnPause.
 */
using System;
using System.Collections.Generic;
using Android.Content;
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
using Android.Support.V4.App;
using Carbon.Nodes.AppRuntime;
using LorsaLia.Carbon;
using Android.Support.V4.Util;
using MelnoVex.LibPortable.Debug;

namespace HueDisco.AppDroidNew.Fragments
{
	public class FragmentMoodManagerContainer : EventBusFragment, IShowCorrectSubFragment
	{
		public override void OnCreate(Bundle savedInstanceState)
		{
			base.OnCreate(savedInstanceState);
		}

		/// <summary>
		/// Attaches an empty argument Bundle; this fragment reads no arguments of its own.
		/// </summary>
		public static FragmentMoodManagerContainer newInstance()
		{
			FragmentMoodManagerContainer fragment = new FragmentMoodManagerContainer();
			Bundle args = new Bundle();
			fragment.Arguments = args;
			return fragment;
		}

		private void SetupFragments()
		{
			// i counts every scene, matched or not, so the index handed to a sub-fragment is that
			// scene's position in Solutions, which the sub-fragment later passes to
			// GetSolutionByIndex; e.g. for [Palette, Other, Proc] the Proc fragment gets 2.
			int i = 0;

			foreach (NodeGraphBase scene in SolutionsBank.Instance.Solutions)
			{
				// Data1 picks the sub-fragment kind; a scene of any other kind gets no entry, so
				// GetRunningMoodTheme returns null while it plays.
				switch (scene.Data1)
				{
					case "Gradient":
						// Keyed by scene name: a later scene reusing a name is skipped, and a
						// repeat call keeps the fragments already built.
						if (fragmentsDict.ContainsKey(scene.Name) == false)
						{
							// Scenes whose Data2 equals "-4870" get true for the gradient flag;
							// all others get false.
							if (scene.Data2.Equals("-4870"))
							{
								fragmentsDict.Add(scene.Name, FragmentMoodGradient.newInstance(i, true));
							}
							else
							{
								fragmentsDict.Add(scene.Name, FragmentMoodGradient.newInstance(i, false));
							}
						}

						Dlog.v("scene.Name", scene.Name);
						break;

					case "Palette":
						if (fragmentsDict.ContainsKey(scene.Name) == false)
						{
							fragmentsDict.Add(scene.Name, FragmentMoodPalette.newInstance(i));
						}

						Dlog.v("scene.Name", scene.Name);
						break;

					case "Proc":
						if (fragmentsDict.ContainsKey(scene.Name) == false)
						{
							fragmentsDict.Add(scene.Name, FragmentMoodProc.newInstance(i));
						}

						Dlog.v("scene.Name", scene.Name);
						break;
				}

				i++;
			}
		}

		public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
			// When this guard passes, a new theme viewer is created and missing sub-fragments are
			// added; the name check in SetupFragments keeps the existing entries.
			if (fragmentsCreated == false)
			{
				themeViewerFragment = FragmentThemeViewer.newInstance("Moods", "moods");

				SetupFragments();
			}

			View view = inflater.Inflate(HueDisco.AppDroidNew.Resource.Layout.fragment_mood_manager_container, container, false);

			//if Mood is already running show Mood
			runningMoodTheme = GetRunningMoodTheme();

			// Both branches replace frameLayoutPanel inside the view returned below; Commit only
			// schedules the transaction, so the replace runs once this view is attached.
			if (runningMoodTheme != null)
			{
				SlideInFragment(runningMoodTheme);
			}
			else
			{
				ShowThemeViewerFragment(themeViewerFragment);
			}

			return view;
		}

		/// <summary>
		/// Ignores its argument, which lets OnResume call it with null to sync once.
		/// </summary>
		void OnUpdateUiEvent(UpdateSolutionUiEvent e)
		{
			ShowCorrectSubFragment();
		}

		/// <summary>
		/// Only slides in a running mood; with no match the current panel stays. Each call with a
		/// match adds another back-stack entry.
		/// </summary>
		public void ShowCorrectSubFragment()
		{
			//if Mood is already running show Mood
			runningMoodTheme = GetRunningMoodTheme();

			if (runningMoodTheme != null)
			{
				SlideInFragment(runningMoodTheme);
			}
		}

		EventBusFragment GetRunningMoodTheme()
		{
			// The now-playing index resolves to a scene, then the scene's name picks the fragment
			// built in SetupFragments; null when no scene is at that index or its name has no
			// entry.
			NodeGraphBase currentSolution = SolutionsBank.Instance.GetSolutionByIndex(AppCore.Instance.NowPlaying.SolutionIndex);

			if (currentSolution == null)
			{
				return null;
			}

			if (fragmentsDict.ContainsKey(currentSolution.Name))
			{
				return fragmentsDict[currentSolution.Name];
			}
			else
			{
				return null;
			}
		}

		public override void OnPause()
		{
			base.OnPause();

			// Disposes the tokens taken in OnResume; each resume subscribes again, so subscribe
			// and dispose stay paired.
			eventTokens.Dispose();
		}

		public override void OnResume()
		{
			base.OnResume();
			eventTokens += RedEventBus.Instance.Subscribe<UpdateSolutionUiEvent>(OnUpdateUiEvent);
			eventTokens += RedEventBus.Instance.Subscribe<ShowMoodThemeViewer>(ShowTheThemeViewerFragment);

			// Syncs the panel with the current now-playing solution at once instead of waiting for
			// the next UpdateSolutionUiEvent.
			OnUpdateUiEvent(null);
		}

		/// <summary>
		/// Bus handler for ShowMoodThemeViewer, which FragmentMoodPalette and FragmentMoodProc
		/// publish when their title, image or title holder is tapped.
		/// </summary>
		void ShowTheThemeViewerFragment(ShowMoodThemeViewer e)
		{
			ShowThemeViewerFragment(themeViewerFragment);
			this.themeViewerVisible = true;
		}

		/// <summary>
		/// Replaces the single child panel with slide_in_bottom as the enter and slide_in_top as
		/// the exit animation, and records the swap on the back stack so Back restores the previous
		/// panel.
		/// </summary>
		void SlideInFragment(EventBusFragment fragment)
		{
			FragmentManager fm = this.ChildFragmentManager;
			FragmentTransaction ft = fm.BeginTransaction();
			ft.SetCustomAnimations(HueDisco.AppDroidNew.Resource.Animation.slide_in_bottom, HueDisco.AppDroidNew.Resource.Animation.slide_in_top);
			ft.Replace(HueDisco.AppDroidNew.Resource.Id.frameLayoutPanel, fragment);
			ft.AddToBackStack(null);
			ft.Commit();
		}

		/// <summary>
		/// Same replace as SlideInFragment but without animations; also pushed onto the back stack.
		/// </summary>
		void ShowThemeViewerFragment(EventBusFragment fragment)
		{
			FragmentManager fm = this.ChildFragmentManager;
			FragmentTransaction ft = fm.BeginTransaction();
			ft.Replace(HueDisco.AppDroidNew.Resource.Id.frameLayoutPanel, fragment);
			ft.AddToBackStack(null);
			ft.Commit();
		}

		bool fragmentsCreated;
		/// <summary>
		/// Last result of GetRunningMoodTheme; null when no mood sub-fragment matches.
		/// </summary>
		EventBusFragment runningMoodTheme;
		FragmentThemeViewer themeViewerFragment;
		bool themeViewerVisible;

		/// <summary>
		/// Scene name to sub-fragment, filled by SetupFragments; it lives on the fragment instance,
		/// so it survives a rebuilt view.
		/// </summary>
		Dictionary<string, EventBusFragment> fragmentsDict = new Dictionary<string, EventBusFragment>();
		/// <summary>
		/// Holds the bus subscriptions taken in the current resume.
		/// </summary>
		EventTokenList eventTokens = new EventTokenList();
	}
}
