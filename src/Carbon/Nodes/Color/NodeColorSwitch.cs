/*
 * Keeps five colour slots in an array and reruns updateColor after any slot or Index change.
 * updateColor clamps Index and copies that slot to Color, which notifies only on a real change, so
 * editing a slot that is not selected sends nothing.
 */
using Carbon.Nodes.Attributes;
using Carbon.Nodes.Base;

namespace Carbon.Nodes.Color
{
    /// <summary>
    /// Passes on one of five colours: Index 0 to 4 selects Color0 to Color4. An index outside that
    /// range selects the nearest end.
    /// </summary>
    public class NodeColorSwitch : BaseNode
    {
        /// <summary>
        /// All slots start as 0 until their inputs are set.
        /// </summary>
        private int[] colors = new int[5];
        private int index;
        private int color;

        public NodeColorSwitch()
        {
        }

        [PropIn]
        public int Color0 { get { return colors[0]; } set { setColor(0, value); } }

        [PropIn]
        public int Color1 { get { return colors[1]; } set { setColor(1, value); } }

        [PropIn]
        public int Color2 { get { return colors[2]; } set { setColor(2, value); } }

        [PropIn]
        public int Color3 { get { return colors[3]; } set { setColor(3, value); } }

        [PropIn]
        public int Color4 { get { return colors[4]; } set { setColor(4, value); } }

        [PropIn]
        public int Index
        {
            get { return index; }
            set
            {
                // Index is stored unclamped, so its getter returns a value such as 7 as it was
                // given.
                index = value;
                updateColor();
            }
        }

        [PropOut]
        public int Color
        {
            get { return color; }
            set
            {
                if (color == value) return;
                color = value;
                NotifyPropertyChanged("Color");
            }
        }

        private void setColor(int slot, int value)
        {
            colors[slot] = value;
            updateColor();
        }

        private void updateColor()
        {
            // Clamping example: -2 selects slot 0 and 9 selects slot 4.
            int slot = index < 0 ? 0 : (index > 4 ? 4 : index);
            Color = colors[slot];
        }
    }
}
