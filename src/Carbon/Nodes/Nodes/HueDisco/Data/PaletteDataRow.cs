/*
 * A palette record with a title, two pick-order flags and a list of packed color ints.
 */
using System.Collections.Generic;

namespace Carbon.Nodes.Nodes.HueDisco.Data
{
    public class PaletteDataRow
    {
        public PaletteDataRow()
        {
            // Runs after the field initializer, so this six-color default list replaces the empty
            // one.
            Colors = new List<int>()
	{
        unchecked((int)0xff950008),
        unchecked((int)0xff875f00),
        unchecked((int)0xff006b0f),
        unchecked((int)0xfffb0000),
        unchecked((int)0xfffeaa00),
        unchecked((int)0xff14a600)
    };
        }


        bool pickOrderInorder = false;
        bool pickOrderRandomly = true;
        string title = "User Palette";


        public List<int> Colors = new List<int>();

    }
}
