/*
 * Binds a list of bulb rows to a RecyclerView and turns row taps into event-bus messages.
 * OnCreateViewHolder inflates a row and wraps it in a BulbItemViewHolder, which looks up its views
 * once and wires the click handlers. OnBindViewHolder then pushes the row's selected flag, name
 * and type into that holder. Taps do not change the data here: the holder posts
 * UserToggledBulbState or UserToggledRoomState with the row's position through BusProvider, and
 * the list is left as it is by this code.
 */
using System.Collections.Generic;
using Android.Content;
using AndroidX.RecyclerView.Widget;
using Android.Views;
using Android.Widget;
using AndroidX.AppCompat.Widget;
using AndroidX.Core.Content;
using AndroidX.Core.Content.Resources;
using MelnoVex.LibPortable.EventBus;
using MelnoVex.LibPortable.LightsModel.Events;
using MelnoVex.LibPortable.LightsModel.Models;


namespace ALRARIX.AppDroidNew.Adapters {
    public class BulbsApapterRecyclerview : AndroidX.RecyclerView.Widget.RecyclerView.Adapter {

        LayoutInflater mInflator;
        private Context ctx;
        private List<BulbDataRow> bulbsArray;
        
        public BulbsApapterRecyclerview(List<BulbDataRow> lightslist, Context context) {
            
            this.ctx = context;
            mInflator = LayoutInflater.FromContext(context);
            bulbsArray = lightslist;
        }

        
        public override int ItemCount => bulbsArray.Count;
        
        private object previousPosition = null;
        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position) {
            
            var menuItemdata = bulbsArray[position];
            
            var vh = holder as BulbItemViewHolder;

            // The selected flag drives both the checkbox and the image button's selected state, so
            // both match the data after each bind.
            vh.setSelected(bulbsArray[position].selected);
            vh.setTitleAndSubTitle( bulbsArray[position].name, bulbsArray[position].type);
            previousPosition = position;
        }
        

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType) {
            
            // Passing parent with attachToRoot false gives the row the RecyclerView's layout
            // params and leaves attaching the row to the RecyclerView.
            View itemView = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.layoutBulbRow, parent, false);

            BulbItemViewHolder vh = new BulbItemViewHolder(itemView);


            return vh;

        }
        
        
    }
    
    /// <summary>
    /// Caches a bulb row's views. Each row has a section part and a bulb part, both found by id in
    /// the same inflated layout.
    /// </summary>
    public class BulbItemViewHolder : AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder
    {
        

        public View rowSection;
        public TextView sectionheader { get; private set; }
        public SwitchCompat onoffswitchRoom;

        View rowBulb;
        ImageButton imagebutton;
        TextView subtitle;
        TextView title;
        CheckBox onoffswitch;
        

        public BulbItemViewHolder(View itemView)
            : base(itemView)
        {
            rowSection = itemView.FindViewById(Resource.Id.rowSection);
            sectionheader = itemView.FindViewById<TextView>(Resource.Id.sectionheader);
            onoffswitchRoom = itemView.FindViewById<SwitchCompat>(Resource.Id.onoffswitchRoom);
            
            rowBulb = itemView.FindViewById(Resource.Id.rowBulb);
            imagebutton = (ImageButton)itemView.FindViewById(Resource.Id.imagebutton);
            title = (TextView)itemView.FindViewById(Resource.Id.title);
            subtitle = (TextView)itemView.FindViewById(Resource.Id.subtitle);
            onoffswitch = (CheckBox)itemView.FindViewById(Resource.Id.onoffswitch);

            // LayoutPosition is read when the click happens, not when the handler is attached, so
            // the posted index follows the row after items move.
            rowBulb.Click += (b, e) => {
                
                BusProvider.Instance.Post(new UserToggledBulbState(base.LayoutPosition));
            };
            
            // A tap on the section part posts the room toggle instead, with the same position
            // rule.
            rowSection.Click += (b, e) => {
                
                BusProvider.Instance.Post(new UserToggledRoomState(base.LayoutPosition));
            };
            
        }

        public void setTitleAndSubTitle(string titleData, string subtitleData) {
            title.SetText(titleData, TextView.BufferType.Normal);
            subtitle.SetText(subtitleData, TextView.BufferType.Normal);
        }

        /// <summary>
        /// This runs on every bind, because a recycled holder may still show the previous row's
        /// state.
        /// </summary>
        public void setSelected(bool selected) {
            onoffswitch.Checked = selected;
            imagebutton.Selected = selected;
        }

        
    }
}
