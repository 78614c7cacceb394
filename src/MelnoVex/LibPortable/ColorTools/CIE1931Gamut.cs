/*
 * Treats a light's colour range as a triangle in CIE xy and moves any point onto it. ForModel
 * picks one of three fixed triangles by model id and falls back to the wide one. Contains tests a
 * point by the signs of its side on the three edges. NearestContainedPoint returns the point when
 * it is inside, or else projects it onto each edge and keeps the closest projection.
 */
using System;
using System.Linq;

namespace MelnoVex.LibPortable.ColorTools
{
    /// <summary>
    /// The triangle of colours a light can show, by the gamut A, B and C corners that Philips
    /// publishes for its light models.
    /// </summary>
    public class CIE1931Gamut
    {
        public readonly CIE1931Point Red;
        public readonly CIE1931Point Green;
        public readonly CIE1931Point Blue;

        public CIE1931Gamut(CIE1931Point red, CIE1931Point green, CIE1931Point blue)
        {
            Red = red;
            Green = green;
            Blue = blue;
        }

        /// <summary>
        /// This is the only public gamut; A, B and C are reached only through ForModel.
        /// </summary>
        public static readonly CIE1931Gamut PhilipsWideGamut = new CIE1931Gamut(
            new CIE1931Point(0.700607, 0.299301), new CIE1931Point(0.172416, 0.746797), new CIE1931Point(0.135503, 0.039879));

        private static readonly CIE1931Gamut GamutA = new CIE1931Gamut(
            new CIE1931Point(0.704, 0.296), new CIE1931Point(0.2151, 0.7106), new CIE1931Point(0.138, 0.08));

        private static readonly CIE1931Gamut GamutB = new CIE1931Gamut(
            new CIE1931Point(0.675, 0.322), new CIE1931Point(0.409, 0.518), new CIE1931Point(0.167, 0.04));

        private static readonly CIE1931Gamut GamutC = new CIE1931Gamut(
            new CIE1931Point(0.692, 0.308), new CIE1931Point(0.17, 0.7), new CIE1931Point(0.153, 0.048));

        private static readonly string[] ModelsA = { "LLC001", "LLC005", "LLC006", "LLC007", "LLC010", "LLC011", "LLC012", "LLC013", "LLC014", "LST001" };
        private static readonly string[] ModelsB = { "LCT001", "LCT002", "LCT003", "LCT007", "LLM001" };
        private static readonly string[] ModelsC = { "LCT010", "LCT011", "LCT012", "LCT014", "LCT015", "LCT016", "LLC020", "LST002" };

        /// <summary>
        /// Unknown models get the wide gamut.
        /// </summary>
        public static CIE1931Gamut ForModel(string modelId)
        {
            // Ids match exactly, case included, so "lct001" is unknown. A null or unlisted id
            // falls past all three lists to the wide gamut.
            if (ModelsA.Contains(modelId)) return GamutA;
            if (ModelsB.Contains(modelId)) return GamutB;
            if (ModelsC.Contains(modelId)) return GamutC;
            return PhilipsWideGamut;
        }

        public bool Contains(CIE1931Point p)
        {
            double d1 = Side(p, Red, Green);
            double d2 = Side(p, Green, Blue);
            double d3 = Side(p, Blue, Red);
            bool hasNegative = d1 < 0 || d2 < 0 || d3 < 0;
            bool hasPositive = d1 > 0 || d2 > 0 || d3 > 0;
            // Inside means the three signs never disagree. A zero agrees with either sign, so
            // points on an edge or a corner count as inside, whichever way the corners wind.
            return !(hasNegative && hasPositive);
        }

        /// <summary>
        /// The point itself when the light can show it, else the closest point on the triangle's
        /// edges.
        /// </summary>
        public CIE1931Point NearestContainedPoint(CIE1931Point p)
        {
            if (Contains(p)) return p;
            CIE1931Point[] candidates = { NearestOnLine(p, Red, Green), NearestOnLine(p, Green, Blue), NearestOnLine(p, Blue, Red) };
            // Squared distance is enough to rank the candidates. OrderBy is stable, so a tie keeps
            // the first in the order Red-Green, Green-Blue, Blue-Red.
            return candidates.OrderBy(c => Math.Pow(c.x - p.x, 2) + Math.Pow(c.y - p.y, 2)).First();
        }

        private static double Side(CIE1931Point p, CIE1931Point a, CIE1931Point b)
        {
            // This is the cross product of (a - b) and (p - b): its sign tells which side of line
            // a-b the point p lies on, and 0 means on the line.
            return (p.x - b.x) * (a.y - b.y) - (a.x - b.x) * (p.y - b.y);
        }

        private static CIE1931Point NearestOnLine(CIE1931Point p, CIE1931Point a, CIE1931Point b)
        {
            double dx = b.x - a.x;
            double dy = b.y - a.y;
            // t is the projection of p along a to b as a fraction, 0 at a and 1 at b. Clamping
            // keeps the result on the segment. For example, a (0,0), b (1,0), p (2,1) gives t 2,
            // clamped to 1, so the point returned is b.
            double t = ((p.x - a.x) * dx + (p.y - a.y) * dy) / (dx * dx + dy * dy);
            t = Math.Max(0, Math.Min(1, t));
            return new CIE1931Point(a.x + t * dx, a.y + t * dy);
        }
    }
}
