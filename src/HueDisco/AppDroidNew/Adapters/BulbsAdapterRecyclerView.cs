/*
 * Binds a list of BulbDataRow items to bulb rows in a RecyclerView and groups them under room
 * headers. Each row's holder shows the bulb's name, type and selection state. Only the first light
 * of a room shows a section header, which carries a room on/off switch. Taps are not handled in
 * the adapter: the holder posts UserToggledBulbState or UserToggledRoomState with the row's layout
 * position to the shared event bus, and subscribers map that position back into BulbsArray.
 */
using System.Collections.Generic;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using HueDisco.AppCorePortable;
using MelnoVex.LibPortable.Debug;
using MelnoVex.LibPortable.EventBus;
using MelnoVex.LibPortable.LightsModel.Events;
using MelnoVex.LibPortable.LightsModel.Models;

namespace HueDisco.AppDroidNew.Adapters
{
	public class BulbsApapterRecyclerview : RecyclerView.Adapter
    {
        LayoutInflater mInflator;
        Context ctx;
        List<BulbDataRow> bulbsArray;
        private object previousPosition;

        public override int ItemCount
        {
            get
            {
                return BulbsArray.Count;
            }
        }

        /// <summary>
        /// Setting the list does not redraw rows by itself; ItemCount and binding simply read
        /// whichever list is currently set.
        /// </summary>
        public List<BulbDataRow> BulbsArray
        {
            get
            {
                return bulbsArray;
            }

            set
            {
                bulbsArray = value;
            }
        }

        public BulbsApapterRecyclerview(List<BulbDataRow> lightslist, Context context)
        {
            ctx = context;
            mInflator = LayoutInflater.FromContext(context);
            BulbsArray = lightslist;
        }
        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            var item = BulbsArray[position];

            var bulbHolder = holder as BulbItemViewHolder;

            // The cast holds because OnCreateViewHolder creates only BulbItemViewHolder instances.
            bulbHolder.setSelected(BulbsArray[position].selected);
			bulbHolder.setTitleAndSubTitle(BulbsArray[position].name, BulbsArray[position].type);

            previousPosition = position;


            // The room switch is only offered when the row belongs to a room with more than one
            // light.
            var enableRoomStates = item.Room != null && item.Room.Lights.Count > 1;

			// Rows are recycled, so both branches set the header's visibility. Otherwise a reused
			// row could keep a header left from an earlier position.
			if (item.IsFirstLightInRoom)
			{
                bulbHolder.rowSection.Visibility = ViewStates.Visible;

                // Lights without a room are grouped under the fixed title "Lights".
                var sectionTitle =  item.Room != null ? item.Room.Name : "Lights";

                bulbHolder.sectionheader.SetText(sectionTitle, TextView.BufferType.Normal);
                // Invisible rather than Gone keeps the space the switch takes in the header
                // layout.
                bulbHolder.onoffswitchRoom.Visibility = enableRoomStates? ViewStates.Visible : ViewStates.Invisible;
                // Checked only when the room state has an AnyOn value that is true. A null AnyOn
                // shows as off.
                bulbHolder.onoffswitchRoom.Checked = item.Room != null && item.Room.State.AnyOn.HasValue && item.Room.State.AnyOn.Value;

			}
			else
			{
				bulbHolder.rowSection.Visibility = ViewStates.Gone;
			}

		}

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            // Inflated against the parent to get its layout params but not attached, because
            // RecyclerView attaches the view itself.
            View itemView = LayoutInflater.From(parent.Context).
                        Inflate(Resource.Layout.bulblistitem, parent, false);

            BulbItemViewHolder vh = new BulbItemViewHolder(itemView);

            return vh;
        }
    }


	/// <summary>
	/// Caches the child views of one bulb row and turns taps on the row or its section header into
	/// event bus posts.
	/// </summary>
	public class BulbItemViewHolder : RecyclerView.ViewHolder
	{
        public View rowSection;
        public TextView sectionheader { get; private set; }
        View rowBulb;
        public Android.Support.V7.Widget.SwitchCompat onoffswitchRoom;
        ImageButton imagebutton;
        TextView subtitle;
        TextView title;
        CheckBox onoffswitch;

        public BulbItemViewHolder(View itemView) : base(itemView)
        {
           
            rowSection = itemView.FindViewById<View>(Resource.Id.rowSectionheader);
            sectionheader = itemView.FindViewById<TextView>(Resource.Id.sectionheader);
            onoffswitchRoom = itemView.FindViewById<Android.Support.V7.Widget.SwitchCompat>(Resource.Id.onoffswitchRoom);
            rowBulb = itemView.FindViewById<View>(Resource.Id.rowBulb);
            imagebutton = (ImageButton)itemView.FindViewById(Resource.Id.imagebutton);
            title = (TextView)itemView.FindViewById(Resource.Id.title);
            subtitle = (TextView)itemView.FindViewById(Resource.Id.subtitle);
            onoffswitch = (CheckBox)itemView.FindViewById(Resource.Id.onoffswitch);

            // LayoutPosition is read when the tap happens, so the event carries the row's current
            // position rather than the one it was bound at.
            rowBulb.Click += (b, c) => {
                UserToggledBulbState ea = new UserToggledBulbState(base.LayoutPosition);
                BusProvider.Instance.Post(ea);
            };

            // The header only shows on the first light of a room, so a room toggle carries the
            // position of that first light.
            rowSection.Click += (b, c) => {
                UserToggledRoomState ea = new UserToggledRoomState(base.LayoutPosition);
                BusProvider.Instance.Post(ea);
            };

        }

        public void setTitleAndSubTitle(string titleData,string subtitleData)
        {
            title.SetText(titleData , TextView.BufferType.Normal);
            subtitle.SetText(subtitleData, TextView.BufferType.Normal);
        }

        public void setSelected(bool selected)
        {
            // The checkbox and the image button's selected state both follow the bulb's selection.
            onoffswitch.Checked = selected;
            imagebutton.Selected = selected;
        }
    }
}
