namespace MelnoVex.LibPortable.VectorMath
{
    /// <summary>
    /// A point or direction in 2D; a class, so a curve point may hold none (null).
    /// </summary>
    public class Vector2
    {
        public double X { get; set; }
        public double Y { get; set; }

        public Vector2(double x, double y)
        {
            X = x;
            Y = y;
        }

        public static Vector2 operator +(Vector2 a, Vector2 b)
        {
            return new Vector2(a.X + b.X, a.Y + b.Y);
        }

        public static Vector2 operator *(float factor, Vector2 v)
        {
            return new Vector2(factor * v.X, factor * v.Y);
        }

        public override string ToString()
        {
            return "(" + X + ", " + Y + ")";
        }
    }
}
