/*
 * Shows the lights from the shared light model in a list and lets the user select all or none of
 * them. The buttons post selection events on the event bus and then redraw the list. Creating the
 * view also posts a request for lights. The subscribed handlers below either refresh the adapter's
 * rows or replace its data when change or load events arrive. Those handlers are registered only
 * between OnResume and OnPause, through the base class.
 */
using System;

using Android.Animation;
using Android.App;
using Android.Net;
using Android.OS;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;

using HueDisco.AppCorePortable;

using HueDisco.AppDroidNew.Adapters;

using MelnoVex.LibPortable.Debug;
using MelnoVex.LibPortable.EventBus;
using MelnoVex.LibPortable.LightsModel;
using MelnoVex.LibPortable.LightsModel.Events;


namespace HueDisco.AppDroidNew.Fragments
{
	/// <summary>
	/// FragmentBulbs.cs is the logic and initusi for the choosing lights UI and custom lights in HueDisco.
	///
	/// </summary>
    public class FragmentBulbs : EventBusFragment
    {
		private LinearLayoutManager mLayoutManager;
		BulbsApapterRecyclerview bulbsAdapter;
		RecyclerView recyclerViewFavorites;

		Button buttonSelectNone;
        Button buttonSelectAll;

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }
        /// <summary>
        /// callled by containinier parent
        /// </summary>
        /// <returns></returns>
        public static FragmentBulbs newInstance()
        {
            FragmentBulbs f = new FragmentBulbs();
            Bundle args = new Bundle();
            f.Arguments = args;
            return f;
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            View view = inflater.Inflate(Resource.Layout.fragment_bulbs, container, false);

			recyclerViewFavorites = view.FindViewById<RecyclerView>(Resource.Id.recyclerViewStarred);

			// LinearLayoutManager is vertical by default, so the lights appear as a single-column
			// scrolling list.
			mLayoutManager = new LinearLayoutManager(Context);

			recyclerViewFavorites.SetLayoutManager(mLayoutManager);


            Dlog.v("Lights Count:", AppCore.Instance.LightModel.AllLights.Count);
			// The adapter starts with the model's current list; the LightsLoadedInModel handler
			// later swaps in the newly loaded list.
			bulbsAdapter = new BulbsApapterRecyclerview(AppCore.Instance.LightModel.AllLights, Context);
			recyclerViewFavorites.SetAdapter(bulbsAdapter);


			buttonSelectAll = view.FindViewById<Button>(Resource.Id.buttonSelectAll);

			buttonSelectAll.Click += (b, c) =>
			{
				// The selection change itself is left to whoever handles the posted event;
				// NotifyDataSetChanged then redraws every row from the adapter's current data.
				BusProvider.Instance.Post(new UserSelectLightsAllOn());
				bulbsAdapter.NotifyDataSetChanged();

			};

			buttonSelectNone = view.FindViewById<Button>(Resource.Id.buttonSelectNone);

			buttonSelectNone.Click += (b, c) =>
			{
				BusProvider.Instance.Post(new UserSelectLightsAllOff());
				bulbsAdapter.NotifyDataSetChanged();
			};

            Dlog.v("ASK FOR IT", "please post lights");
			// Requests that lights be posted; the handlers below refresh or replace the list when
			// light events come in.
			BusProvider.Instance.Post(new PleasePostLights());

			return view;
		}

		[Subscribe]
        public void OnEvent(LightItemChangedEvent e)
        {
			// The null check covers events that arrive before OnCreateView has built the adapter.
			if(bulbsAdapter != null)
			{
				bulbsAdapter.NotifyDataSetChanged();
			}
        }

        [Subscribe]
        public void OnEvent(LightItemsAllChangedEvent e)
        {
            if (bulbsAdapter != null)
            {
                bulbsAdapter.NotifyDataSetChanged();
            }
        }

        [Subscribe]
        public void OnEvent(LightsLoadedInModel e)
        {
            Dlog.v("LightsLoadedInModel received:", e.NewLights.Count);
            if (bulbsAdapter != null)
            {
                // Assigns the new list object rather than refreshing the old reference, so the
                // rows now come from e.NewLights.
                bulbsAdapter.BulbsArray = e.NewLights;
                Dlog.v("LightsLoadedInModel received:", bulbsAdapter.BulbsArray.Count);

                bulbsAdapter.NotifyDataSetChanged();
            }

        }
    }
}
