/*
 * Edits a procedural mood scene through three sliders for brightness, saturation and speed, plus a
 * title and image that open the mood theme grid. The scene comes from SolutionsBank by the
 * SolutionIndex argument. On each resume, once solutions are ready, each slider is loaded from the
 * UserValue of the NodeUserSlider with its tag and wired to write changes back. The value of the
 * node named Progress is republished as a MoodProgressEvent in percent. OnPause detaches the
 * handlers and clears the scene's output listeners, so the next resume binds afresh.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
using Carbon.Nodes.AppControls;
using Carbon.Nodes.AppRuntime;
using Carbon.Nodes.Base;
using Carbon.Nodes.Nodes.HueDisco;
using Com.Lilarcor.Cheeseknife;
using Events;
using HueDisco.AppCorePortable;
using HueDisco.AppDroidNew.UserViews;
using LorsaLia.Carbon;
using MelnoVex.LibPortable.Redbus;

namespace HueDisco.AppDroidNew.Fragments
{
	public class FragmentMoodProc : EventBusFragment
	{
		static readonly string TAG = "FragmentMoodProc";

		[InjectView(HueDisco.AppDroidNew.Resource.Id.r_bri)]
		SliderImageRange rangeBarBri;

		[InjectView(HueDisco.AppDroidNew.Resource.Id.r_sat)]
		SliderImageRange rangeBarSat;

		[InjectView(HueDisco.AppDroidNew.Resource.Id.speed_bar)]
		SliderImageRange speedBar;

		/// <summary>
		/// Cached after the first lookup; the nodes below are fetched again on every resume.
		/// </summary>
		NodeGraphBase scene;
		NodeProgress progressNode;
		NodeUserSlider nodeBriSlider;
		NodeUserSlider nodeSatSlider;
		NodeUserSlider nodeSpeedSlider;

		View themeSelect;
		PaletteImage paletteImage;
		TextView title;

		public override void OnCreate(Bundle savedInstanceState)
		{
			base.OnCreate(savedInstanceState);
		}

		/// <summary>
		/// SolutionIndex is the scene's position in SolutionsBank, as counted by the container.
		/// </summary>
		public static FragmentMoodProc newInstance(int SolutionIndex)
		{
			FragmentMoodProc fragment = new FragmentMoodProc();
			Bundle args = new Bundle();
			args.PutInt("SolutionIndex", SolutionIndex);
			fragment.Arguments = args;
			return fragment;
		}

		public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
			View view = inflater.Inflate(HueDisco.AppDroidNew.Resource.Layout.fr_palette_proc, container, false);

			Cheeseknife.Inject(this, view);

			themeSelect = view.FindViewById(Resource.Id.titleHolder);
			paletteImage = (PaletteImage)view.FindViewById(Resource.Id.paletteImage);
			title = (TextView)view.FindViewById(Resource.Id.txtTitleDesc);

			return view;
		}

		public override void OnResume()
		{
			base.OnResume();

			// Without ready solutions nothing is bound, and the removals in OnPause then have
			// nothing to undo.
			if (ApplicationStart.Instance.SolutionsReady)
			{
				setupNodes();
			}
		}

		private void setupNodes()
		{	
			if (scene == null)
			{
				// Used below without a null check, so the index must name an existing solution.
				scene = SolutionsBank.Instance.GetSolutionByIndex(Arguments.GetInt("SolutionIndex"));
			}

			// Unlike the palette fragment, the title is the scene's own name.
			title.SetText(scene.Name, TextView.BufferType.Normal);

			// With no icon name, the image keeps whatever the layout gives it.
			if (!scene.Icon1.Equals(""))
			{
				paletteImage.SetImageDrawable(GetIcon(scene.Icon1));
			}

			themeSelect.Click += ThemeSelect_Click;
			paletteImage.Click += ThemeSelect_Click;
			title.Click += ThemeSelect_Click;

			// The hard cast requires the node named Progress to be a NodeProgress; the lookups
			// below take the first node per tag and need each to be a NodeUserSlider.
			progressNode = (NodeProgress)scene.GetNodeByName("Progress");

			nodeBriSlider = scene.GetNodesByTagName("ProcBri")[0] as NodeUserSlider;
			nodeSatSlider = scene.GetNodesByTagName("ProcSat")[0] as NodeUserSlider;
			nodeSpeedSlider = scene.GetNodesByTagName("ProcSpeed")[0] as NodeUserSlider;

			// Values load before the handlers attach, so these starting values are not written
			// back.
			rangeBarBri.SelectedMaxValue = nodeBriSlider.UserValue;
			rangeBarSat.SelectedMaxValue = nodeSatSlider.UserValue;
			speedBar.SelectedMaxValue = nodeSpeedSlider.UserValue;

			rangeBarBri.OnMaxChanged += RangeBarBri_OnMaxChanged;
			rangeBarSat.OnMaxChanged += RangeBarSat_OnMaxChanged;
			speedBar.OnMaxChanged += SpeedBar_OnMaxChanged;

			// Republishes Progress scaled to percent, e.g. 0.4 becomes 40, on the same
			// MoodProgressEvent the palette fragment uses.
			progressNode.BindOutProperty("Progress", () =>
			{
				RedEventBus.Instance.Publish(new MoodProgressEvent(progressNode.Progress * 100));
			});
		}

		void ThemeSelect_Click(object sender, EventArgs e)
		{
			RedEventBus.Instance.Publish(new ShowMoodThemeViewer());
		}

		/// <summary>
		/// Each slider writes only its upper value, narrowed to float, to its node's UserValue.
		/// </summary>
		void RangeBarBri_OnMaxChanged(double val)
		{
			nodeBriSlider.UserValue = (float)val;
		}

		void RangeBarSat_OnMaxChanged(double val)
		{
			nodeSatSlider.UserValue = (float)val;
		}

		void SpeedBar_OnMaxChanged(double val)
		{	
			nodeSpeedSlider.UserValue = (float)val;
		}

		public override void OnPause()
		{
			base.OnPause();
			// scene is null when no resume found solutions ready.
			if (scene != null)
			{
				scene.ClearOutListeners();
			}

			// Removes each handler added in setupNodes, so repeated resumes do not stack them.
			themeSelect.Click -= ThemeSelect_Click;
			paletteImage.Click -= ThemeSelect_Click;
			title.Click -= ThemeSelect_Click;

			rangeBarBri.OnMaxChanged -= RangeBarBri_OnMaxChanged;
			rangeBarSat.OnMaxChanged -= RangeBarSat_OnMaxChanged;
			speedBar.OnMaxChanged -= SpeedBar_OnMaxChanged;

		}
		public override void OnDestroyView()
		{
			base.OnDestroyView();
			Cheeseknife.Reset(this);
		}
	}
}
