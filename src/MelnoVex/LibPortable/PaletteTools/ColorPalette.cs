using System.Collections.Generic;

namespace MelnoVex.LibPortable.PaletteTools
{

    /// <summary>
    /// Holds the palette swatches; every swatch starts as DEFAULTCOLOR until it is overwritten.
    /// </summary>
    public class ColorPalette
    {
        /// <summary>
        /// A 24-bit RGB value with no alpha byte.
        /// </summary>
        public static int DEFAULTCOLOR = 0xFFA200;

        public List<int> Colors = new List<int>();

        /// <summary>
        /// The primary pop of color in the palette. By primary we mean central and prominent,
        /// think of it as the dominant color.
        /// </summary>
        public int VibrantColor = DEFAULTCOLOR;

        /// <summary>
        /// Color of a lower population and lighter shade. 
        /// </summary>
        public int LightVibrantColor = DEFAULTCOLOR;

        /// <summary>
        /// Color of a lower population and darker shade.
        /// </summary>
        public int DarkVibrantColor = DEFAULTCOLOR;

        /// <summary>
        /// Color of a lower population with a murky and low-ligh tone.
        /// </summary>
        public int MutedColor = DEFAULTCOLOR;

        /// <summary>
        /// Color of a lower population with a distinct lighter tone.
        /// </summary>
        public int LightMutedColor = DEFAULTCOLOR;

        /// <summary>
        /// Color of a lower population with a distinct darker tone.
        /// </summary>
        public int DarkMutedColor = DEFAULTCOLOR;
    }
}
