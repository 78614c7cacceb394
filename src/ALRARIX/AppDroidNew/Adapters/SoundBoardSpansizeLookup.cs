/*
 * Lets GridLayoutManager ask a caller-supplied function how many spans each adapter position
 * takes, so span rules live with the code that builds the grid.
 */
using Android.Net;
using AndroidX.RecyclerView.Widget;
using System;

namespace ALRARIX.AppDroidNew.Adapters
{
    public class SoundBoardSpansizeLookup : GridLayoutManager.SpanSizeLookup
    {
        readonly Func<int, int> _getSpanSizeFunc;

        public SoundBoardSpansizeLookup(Func<int, int> getSpanSizeFunc)
        {
            this._getSpanSizeFunc = getSpanSizeFunc;
        }

        public override int GetSpanSize(int position)
        {
           return _getSpanSizeFunc(position);
        }
    }
}
