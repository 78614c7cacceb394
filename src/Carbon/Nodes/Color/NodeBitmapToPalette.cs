using System.Collections.Generic;
using System.Linq;
using Carbon.Nodes.Attributes;
using Carbon.Nodes.Base;
using SkiaSharp;

namespace Carbon.Nodes.Color
{
    /// <summary>
    /// Makes a palette of at most MaxColors colours from a picture: its pixels are sorted into
    /// colour boxes (16 steps per channel), and the fullest boxes give the colours, as the mean of
    /// their pixels. A colour too close to one already taken is only used when no other is left.
    /// Transparent pixels are skipped.
    /// </summary>
    public class NodeBitmapToPalette : BaseNode
    {
        /// <summary>
        /// Larger pictures are read with a step so that about this many pixels are looked at.
        /// </summary>
        private const int SampleCount = 40000;
        private const int MinDistance = 48;

        private List<int> colors = new List<int>();

        public NodeBitmapToPalette()
        {
        }

        [PropEditor]
        public int MaxColors { get; set; } = 8;

        [PropOut]
        public List<int> Colors
        {
            get { return colors; }
            set
            {
                colors = value ?? new List<int>();
                NotifyPropertyChanged("Colors");
            }
        }

        public void ExtractPalette(SKBitmap bitmap)
        {
            var counts = new int[4096];
            var sums = new long[4096, 3];
            int step = System.Math.Max(1, (int)System.Math.Sqrt((double)bitmap.Width * bitmap.Height / SampleCount));

            for (int y = 0; y < bitmap.Height; y += step)
            {
                for (int x = 0; x < bitmap.Width; x += step)
                {
                    SKColor pixel = bitmap.GetPixel(x, y);
                    if (pixel.Alpha < 128) continue;
                    int box = (pixel.Red >> 4) << 8 | (pixel.Green >> 4) << 4 | (pixel.Blue >> 4);
                    counts[box]++;
                    sums[box, 0] += pixel.Red;
                    sums[box, 1] += pixel.Green;
                    sums[box, 2] += pixel.Blue;
                }
            }

            var boxColors = Enumerable.Range(0, 4096)
                .Where(box => counts[box] > 0)
                .OrderByDescending(box => counts[box])
                .Select(box => new int[] { (int)(sums[box, 0] / counts[box]), (int)(sums[box, 1] / counts[box]), (int)(sums[box, 2] / counts[box]) })
                .ToList();

            var picked = new List<int[]>();
            foreach (var rgb in boxColors)
            {
                if (picked.Count >= MaxColors) break;
                if (picked.All(p => distance(p, rgb) >= MinDistance))
                    picked.Add(rgb);
            }
            foreach (var rgb in boxColors)
            {
                if (picked.Count >= MaxColors) break;
                if (!picked.Contains(rgb))
                    picked.Add(rgb);
            }

            Colors = picked.Select(rgb => unchecked((int)0xFF000000) | rgb[0] << 16 | rgb[1] << 8 | rgb[2]).ToList();
        }

        private static double distance(int[] a, int[] b)
        {
            int dr = a[0] - b[0], dg = a[1] - b[1], db = a[2] - b[2];
            return System.Math.Sqrt(dr * dr + dg * dg + db * db);
        }
    }
}
