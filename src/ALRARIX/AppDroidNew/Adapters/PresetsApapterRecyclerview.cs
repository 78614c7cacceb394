/*
 * Shows preset graphs as cards in a RecyclerView and lets background loading progress appear in a
 * card's title. The adapter keeps its own titles map, seeded from each preset's Name. A
 * LazyLoadingEvent overwrites an entry with a percentage and a RestoreNameEvent puts the name
 * back; both then ask for that row to be rebound on the main thread. Binding hands the title, an
 * icon name derived from Image2, the index and the BoughtScene flag to a PresetItemViewHolder, and
 * tapping a card posts PresetToDetailTransitionEvent with that index.
 */
using System;
using System.Collections.Generic;
using Android.Content;
using AndroidX.RecyclerView.Widget;
using Android.Graphics;
using Android.OS;
using Android.Views;
using Android.Widget;
using AndroidX.CardView.Widget;
using AndroidX.Core.Content;
using AndroidX.Core.Content.Resources;
using Carbon.Nodes.AppRuntime;
using Events;
using LorsaLia.Carbon;
using MelnoVex.LibPortable.ColorTools;
using MelnoVex.LibPortable.EventBus;
using MelnoVex.LibPortable.Redbus;
using ALRARIX.AppCorePortable;
using ALRARIX.AppDroidNew.Events;
using TradfriDotNetStandard.Nodes;


namespace ALRARIX.AppDroidNew.Adapters {
    public class PresetsApapterRecyclerview : AndroidX.RecyclerView.Widget.RecyclerView.Adapter {

        LayoutInflater mInflator;
        private Context ctx;
        private List<NodeGraphBase> itemArray;
        
        public PresetsApapterRecyclerview(List<NodeGraphBase> presetList, Context context) {
            
            this.ctx = context;
            mInflator = LayoutInflater.FromContext(context);
            itemArray = presetList;
            
            // Titles are keyed by position, so e.Index in the bus events must be a position in
            // presetList. Rows added to the list later have no entry here.
            for (int i = 0; i < presetList.Count; i++) {
                titles.Add(i, presetList[i].Name);
            }
            
            // Subscriptions are removed when the adapter is detached from its RecyclerView and
            // taken again when it is attached.
            loadingToken = RedEventBus.Instance.Subscribe<LazyLoadingEvent>(LazyLoadingEventReceived);
            restoreToken = RedEventBus.Instance.Subscribe<RestoreNameEvent>(LazyLoadingRestoreNameEventReceived);
        }

        /// <summary>
        /// A null token means not subscribed; the attach and detach overrides rely on this to avoid
        /// subscribing twice or unsubscribing twice.
        /// </summary>
        private SubscriptionToken loadingToken;
        private SubscriptionToken restoreToken;

        public override void OnAttachedToRecyclerView(RecyclerView recyclerView) {
            base.OnAttachedToRecyclerView(recyclerView);
            if (loadingToken == null) {
                loadingToken = RedEventBus.Instance.Subscribe<LazyLoadingEvent>(LazyLoadingEventReceived);
            }
            if (restoreToken == null) {
                restoreToken = RedEventBus.Instance.Subscribe<RestoreNameEvent>(LazyLoadingRestoreNameEventReceived);
            }
        }

        public override void OnDetachedFromRecyclerView(RecyclerView recyclerView) {
            if (loadingToken != null) {
                RedEventBus.Instance.Unsubscribe(loadingToken);
                loadingToken = null;
            }
            if (restoreToken != null) {
                RedEventBus.Instance.Unsubscribe(restoreToken);
                restoreToken = null;
            }
            base.OnDetachedFromRecyclerView(recyclerView);
        }

        
        
        private void LazyLoadingRestoreNameEventReceived(RestoreNameEvent e) {
            // Resets the title from the preset itself, undoing the progress text written by
            // LazyLoadingEventReceived.
            titles[e.Index] = itemArray[e.Index].Name;
            
            // NotifyItemChanged is posted to the main looper, so the rebind runs on the UI thread
            // whatever thread delivered the event.
            new Handler(Looper.MainLooper).Post(() => {
                NotifyItemChanged(e.Index);
            });
        
           
        }

        private void LazyLoadingEventReceived(LazyLoadingEvent e) {
            // For example, a Perc of 0.456 gives Math.Round(45.6) = 46 and the title "Loading
            // 46%", so Perc is expected in the 0 to 1 range.
            titles[e.Index] = "Loading " + Math.Round(e.Perc * 100).ToString() + "%";
            
            new Handler(Looper.MainLooper).Post(() => {
                NotifyItemChanged(e.Index);
            });
        }

        /// <summary>
        /// Display titles by position. They are kept apart from itemArray so progress text can
        /// replace a name without touching the preset.
        /// </summary>
        private Dictionary<int, string> titles = new Dictionary<int, string>();
        public override int ItemCount => itemArray.Count;


        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position) {
            
            var vh = holder as PresetItemViewHolder;
            
            // The icon name is Image2 lowercased with the file extension removed, e.g.
            // "Sunset.PNG" becomes "sunset", to match a drawable resource name.
            vh.setTitleAndSubTitle(titles[position], itemArray[position].Description ,
                itemArray[position].Image2.ToLower().Replace(".png", "").Replace(".jpg", "")
                ,ctx);
            vh.SetPresetID(position);
            // A bought scene hides the lock icon. When the value is missing, GetBool's default of
            // false keeps the lock shown.
            vh.SetLocked(itemArray[position].GetBool("BoughtScene", false));
            
            
        }
        

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType) {
            
            View itemView = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.layoutPresetRow, parent, false);
            PresetItemViewHolder vh = new PresetItemViewHolder(itemView);
            
            return vh;
        }
    }
    public class PresetItemViewHolder : AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder
    {
        
        private CardView card;
        private ImageView PresetIcon;
        private TextView title;
        private ImageView lockedIcon;
        private TextView subtitle;
        
        private int SolutionIndex;

        public PresetItemViewHolder(View itemView) : base(itemView) {
            // Holders are never recycled, so each position gets its own holder and row view.
            IsRecyclable = false;
            card = itemView.FindViewById<CardView>(Resource.Id.card);
            PresetIcon = itemView.FindViewById<ImageView>(Resource.Id.PresetIcon);
            title = (TextView)itemView.FindViewById(Resource.Id.title);
            lockedIcon = (ImageView)itemView.FindViewById(Resource.Id.lockedIcon);
            
            card.Click += (b, e) => {
                
                // SolutionIndex is the value from the latest SetPresetID call, so the event
                // carries the row's bound index.
                BusProvider.Instance.Post(new PresetToDetailTransitionEvent(SolutionIndex));
                
            };
            
            
            
        }
        
        


        public void SetPresetID(int presetID) {
            SolutionIndex = presetID;

        }
        
        public void setTitleAndSubTitle(string titleData, string subtitleData,string iconName, Context context) {
            
            title.SetText(titleData, TextView.BufferType.Normal);
            
            var icon = GetIcon(iconName, context);
            // A missing drawable leaves the ImageView showing whatever the layout set.
            if (icon != null) {
                PresetIcon.SetImageDrawable(icon);
            }

            // Tile tinting is a build-time switch; when it is off, the card keeps its layout
            // background.
            if (BUILD_CONFIG.RECOLORTILES) {
                UpdateTileColor();
            }
            
        }

        private void UpdateTileColor() {
            NodeGraphBase s = null;
            // A SolutionIndex of -1 means nothing is playing and the fixed fallback colour is
            // used; a null lookup result falls back the same way.
            if (AppCore.Instance.NowPlaying.SolutionIndex != -1) {
                s = SolutionsBank.Instance
                    .GetSolutionByIndex(AppCore.Instance.NowPlaying.SolutionIndex);
            }

            // Data2 is parsed as a colour string, so it must be in a format Color.ParseColor
            // accepts, such as #RRGGBB.
            Color c = (s == null) ?   Android.Graphics.Color.ParseColor("#7AAB47") : Android.Graphics.Color.ParseColor(s.Data2);

            float[] rgb = new float[3];
            AColor.ColorToRgbFloat255((int)c, rgb);

            // Only the RGB channels of the chosen colour are kept; alpha is replaced with 0x4c so
            // the card gets a translucent tint.
            Color cbk = Color.Argb(0x4c, (int)rgb[0], (int)rgb[1], (int)rgb[2]);

            card.SetBackgroundColor(cbk);
        }

        private Android.Graphics.Drawables.Drawable GetIcon(string resourceName, Context context) {

            // A name with no matching field returns null rather than throwing, and
            // setTitleAndSubTitle checks for that.
            if (typeof(Resource.Drawable).GetField(resourceName) == null) {
                return null;
            }
            int resourceId = (int)typeof(Resource.Drawable).GetField(resourceName).GetValue(null);
            return ResourcesCompat.GetDrawable(context.ApplicationContext.Resources, resourceId, null);
        }

        internal void SetLocked(bool state) {
            // A state of true means the scene is owned, so the lock is removed from the layout;
            // false shows it.
            lockedIcon.Visibility = state ? ViewStates.Gone : ViewStates.Visible;
        }
    }
    
 
}
