using Android.Graphics;
using Android.Graphics.Drawables;

namespace UserViews
{
	/// <summary>
	/// A round progress mark: the whole circle in the background colour, and a slice in the
	/// highlight colour from the top, clockwise, for Progress (0 to 100).
	/// </summary>
	public class CircularProgressDrawableSimple : Drawable
	{
		readonly Paint highlightPaint = new Paint(PaintFlags.AntiAlias);
		readonly Paint backgroundPaint = new Paint(PaintFlags.AntiAlias);

		public CircularProgressDrawableSimple(int highlightColor, int backgroundColor)
		{
			highlightPaint.Color = new Color(highlightColor);
			backgroundPaint.Color = new Color(backgroundColor);
		}

		public float Progress { get; set; }

		public override void Draw(Canvas canvas)
		{
			var oval = new RectF(Bounds.Left, Bounds.Top, Bounds.Right, Bounds.Bottom);
			canvas.DrawArc(oval, 0, 360, true, backgroundPaint);
			canvas.DrawArc(oval, -90, 360 * System.Math.Max(0, System.Math.Min(Progress, 100)) / 100f, true, highlightPaint);
		}
	}
}
