using System;

namespace Carbon.Nodes.Utils
{
    /// <summary>
    /// Gradient (Perlin) noise in three dimensions with results from 0 to 1. With repeat above 0
    /// the noise tiles every repeat units on each axis; -1 never repeats.
    /// </summary>
    public class Perlin
    {
        public int repeat;

        static readonly int[] p = buildPermutation();

        public Perlin(int repeat = -1)
        {
            this.repeat = repeat;
        }

        /// <summary>
        /// A fixed shuffle of 0..255, written twice so lookups of index + 1 need no wrap.
        /// </summary>
        static int[] buildPermutation()
        {
            var rnd = new Random(1234);
            var perm = new int[256];
            for (int i = 0; i < 256; i++)
                perm[i] = i;
            for (int i = 255; i > 0; i--)
            {
                int j = rnd.Next(i + 1);
                int tmp = perm[i];
                perm[i] = perm[j];
                perm[j] = tmp;
            }
            var doubled = new int[512];
            for (int i = 0; i < 512; i++)
                doubled[i] = perm[i & 255];
            return doubled;
        }

        public double perlin(double x, double y, double z)
        {
            if (repeat > 0)
            {
                x = x % repeat;
                y = y % repeat;
                z = z % repeat;
            }

            int xi = (int)Math.Floor(x) & 255;
            int yi = (int)Math.Floor(y) & 255;
            int zi = (int)Math.Floor(z) & 255;
            double xf = x - Math.Floor(x);
            double yf = y - Math.Floor(y);
            double zf = z - Math.Floor(z);
            double u = fade(xf);
            double v = fade(yf);
            double w = fade(zf);

            int aaa = p[p[p[xi] + yi] + zi];
            int aba = p[p[p[xi] + inc(yi)] + zi];
            int aab = p[p[p[xi] + yi] + inc(zi)];
            int abb = p[p[p[xi] + inc(yi)] + inc(zi)];
            int baa = p[p[p[inc(xi)] + yi] + zi];
            int bba = p[p[p[inc(xi)] + inc(yi)] + zi];
            int bab = p[p[p[inc(xi)] + yi] + inc(zi)];
            int bbb = p[p[p[inc(xi)] + inc(yi)] + inc(zi)];

            double x1 = lerp(grad(aaa, xf, yf, zf), grad(baa, xf - 1, yf, zf), u);
            double x2 = lerp(grad(aba, xf, yf - 1, zf), grad(bba, xf - 1, yf - 1, zf), u);
            double y1 = lerp(x1, x2, v);
            x1 = lerp(grad(aab, xf, yf, zf - 1), grad(bab, xf - 1, yf, zf - 1), u);
            x2 = lerp(grad(abb, xf, yf - 1, zf - 1), grad(bbb, xf - 1, yf - 1, zf - 1), u);
            double y2 = lerp(x1, x2, v);

            // The raw value lies in -1..1; it is moved to 0..1.
            return (lerp(y1, y2, w) + 1) / 2;
        }

        int inc(int num)
        {
            num++;
            if (repeat > 0)
                num %= repeat;
            return num & 255;
        }

        static double grad(int hash, double x, double y, double z)
        {
            // The low four bits pick one of twelve edge directions of a cube (four repeated).
            int h = hash & 15;
            double u = h < 8 ? x : y;
            double v = h < 4 ? y : (h == 12 || h == 14 ? x : z);
            return ((h & 1) == 0 ? u : -u) + ((h & 2) == 0 ? v : -v);
        }

        static double fade(double t)
        {
            return t * t * t * (t * (t * 6 - 15) + 10);
        }

        static double lerp(double a, double b, double x)
        {
            return a + x * (b - a);
        }
    }
}
