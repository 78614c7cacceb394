/*
 * Binds a list of themes to a RecyclerView, one ThemeItemViewHolder per theme. Binding hands the
 * theme to the holder and resets its image. It then either loads the theme's icon or, for user
 * palette and user ambient themes without an icon, passes the theme's colours to the holder. Row
 * taps come back through ClickRow, which sends them to one of two callbacks depending on edit
 * mode.
 */
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Views;
using Android.Widget;
using HueDisco.AppCorePortable;
using HueDisco.AppCorePortable.ModelThemes;
using MelnoVex.LibPortable.Bridge.Models;
using MelnoVex.LibPortable.Debug;
using MelnoVex.LibPortable.EventBus;
using Android.Support.V7.Widget;
using Android.Graphics;
using Square.Picasso;
using Android.Graphics.Drawables;
using Java.Net;
using Android.App;

namespace HueDisco.AppDroidNew.Adapters
{
    public class ThemeViewAdapter : RecyclerView.Adapter
    {
        Android.Views.LayoutInflater mInflator;
        public Context ctx;

        List<ThemeBaseInterface> themesArray = new List<ThemeBaseInterface>();

        public override int ItemCount
        {
            get
            {
                return themesArray.Count;
            }
        }

        public List<ThemeBaseInterface> ThemesArray
        {
            get
            {
                return themesArray;
            }

            set
            {
                themesArray = value;
            }
        }

        /// <summary>
        /// Assigned only from within the assembly. A null callback means the tap is ignored.
        /// </summary>
        public Action<int> OnItemClicked { get; internal set; }
        public Action<int> OnItemEditClicked { get; internal set; }
        /// <summary>
        /// Read at bind and at tap time, so rows must be rebound for a change to show in their edit
        /// state.
        /// </summary>
        public bool EditModeActive { get; set; }

        public ThemeViewAdapter ()
        {
        }

        public ThemeViewAdapter(List<ThemeBaseInterface> themesList, Context context)
        {
            ctx = context;
            mInflator = LayoutInflater.FromContext(context);
            ThemesArray = themesList;

        }
        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            var themeHolder = holder as ThemeItemViewHolder;
       
            themeHolder.Assign(themesArray[position]);
            // Runs on every bind before an icon or colours are applied, because holders are reused
            // across positions.
            themeHolder.ResetImage();

            if (!themesArray[position].Icon.Equals(""))
            {
               themeHolder.LoadImage(themesArray[position].Icon);
            }  
            else if (themesArray[position].Type == ThemeType.UserPalette  || themesArray[position].Type == ThemeType.UserAmbient)
            {
                Dlog.v("Type", "User Generated");
                themeHolder.AssignColors((themesArray[position] as ThemeUserPalette).Colors);
            }

            // Only user-generated themes enter edit mode, and only while EditModeActive is set.
            themeHolder.EditMode = themesArray[position].UserGenerated && EditModeActive ;

        }

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            View itemView = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.templateslistitem, parent, false);
            ThemeItemViewHolder vh = new ThemeItemViewHolder(itemView, this);
            return vh;
        }

        /// <summary>
        /// In edit mode, taps on themes that are not user-generated are ignored, and the edit
        /// callback receives the theme's UniqueID. Outside edit mode, the plain callback receives
        /// the row position.
        /// </summary>
        internal void ClickRow(int layoutPosition)
        {
            if (EditModeActive)
            {
                if (themesArray[layoutPosition].UserGenerated)
                {
                    OnItemEditClicked?.Invoke(themesArray[layoutPosition].UniqueID);
                }
            }
            else
            {
                OnItemClicked?.Invoke(layoutPosition);
   
            }
        } 
    }
}
