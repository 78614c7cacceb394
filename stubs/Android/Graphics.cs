// Stand-in for android.graphics and android.graphics.drawable, drawn with SkiaSharp: bitmaps hold
// real pixels (decoded from the app's drawables or a picture file), a canvas draws into them.
using System;
using Android.Content.Res;
using Android.StandIn;
using SkiaSharp;

namespace Android.Graphics
{
	public struct Color
	{
		readonly int argb;

		public Color(int argb) { this.argb = argb; }

		public Color(int r, int g, int b) : this(unchecked((int)0xFF000000) | (r & 0xFF) << 16 | (g & 0xFF) << 8 | (b & 0xFF)) { }

		public static Color ParseColor(string colorString) => new Color(AppResources.ParseColor(colorString));

		internal int ToArgb() => argb;

		public static implicit operator int(Color color) => color.argb;
	}

	public enum PaintFlags
	{
		AntiAlias = 1,
	}

	public class Paint : Java.Lang.Object
	{
		/// <summary>
		/// The flags are ignored: ToSk always turns antialiasing on, while Android antialiases only
		/// when AntiAlias is set.
		/// </summary>
		public Paint(PaintFlags flags) { }

		public Color Color { get; set; }

		internal Style Styled { get; private set; } = Style.Fill;

		public void SetStyle(Style style) => Styled = style;

		/// <summary>Bitmaps are drawn unfiltered here.</summary>
		public void SetColorFilter(ColorFilter filter) { }

		internal SKPaint ToSk() => new SKPaint { Color = new SKColor((uint)Color.ToArgb()), IsAntialias = true, Style = Styled == Style.Fill ? SKPaintStyle.Fill : SKPaintStyle.Stroke };

		/// <summary>A bound Java enum: a class with one instance per value.</summary>
		public sealed class Style : Java.Lang.Object
		{
			Style() { }

			public static readonly Style Fill = new Style();
		}
	}

	public sealed class Bitmap : Java.Lang.Object
	{
		internal Bitmap(SKBitmap sk) { Sk = sk; }

		/// <summary>The pixels, for the SkiaSharp bridge.</summary>
		internal SKBitmap Sk { get; }

		public int Width => Sk.Width;

		public int Height => Sk.Height;

		public static Bitmap CreateBitmap(int width, int height, Config config) => new Bitmap(new SKBitmap(width, height, SKColorType.Rgba8888, SKAlphaType.Premul));

		/// <summary>Fills the pixels from the buffer's bytes (RGBA, row by row), from its start.</summary>
		public void CopyPixelsFromBuffer(Java.Nio.Buffer src)
		{
			var bytes = ((Java.Nio.ByteBuffer)src).Bytes;
			// A buffer shorter than the bitmap fills only the first pixels here, while Android
			// throws a RuntimeException.
			System.Runtime.InteropServices.Marshal.Copy(bytes, 0, Sk.GetPixels(), Math.Min(bytes.Length, Sk.ByteCount));
		}

		internal static Bitmap Decode(string file) => new Bitmap(SKBitmap.Decode(file) ?? throw new ArgumentException("not a picture: " + file));

		public sealed class Config : Java.Lang.Object
		{
			Config() { }

			public static readonly Config Argb8888 = new Config();
		}
	}

	public static class BitmapFactory
	{
		/// <summary>Decodes an image drawable; an XML drawable gives null, as on Android.</summary>
		public static Bitmap DecodeResource(Resources res, int id) => (res.GetDrawable(id) as Drawables.BitmapDrawable)?.Bitmap;
	}

	public class Rect : Java.Lang.Object
	{
		public Rect(int left, int top, int right, int bottom)
		{
			Left = left;
			Top = top;
			Right = right;
			Bottom = bottom;
		}

		public int Left, Top, Right, Bottom;

		internal SKRect ToSk() => new SKRect(Left, Top, Right, Bottom);
	}

	public class RectF : Java.Lang.Object
	{
		public RectF() { }

		public RectF(float left, float top, float right, float bottom)
		{
			Left = left;
			Top = top;
			Right = right;
			Bottom = bottom;
		}

		public float Left, Top, Right, Bottom;

		public void Set(RectF src)
		{
			Left = src.Left;
			Top = src.Top;
			Right = src.Right;
			Bottom = src.Bottom;
		}

		public void Inset(float dx, float dy)
		{
			Left += dx;
			Top += dy;
			Right -= dx;
			Bottom -= dy;
		}

		internal SKRect ToSk() => new SKRect(Left, Top, Right, Bottom);
	}

	public class Canvas : Java.Lang.Object
	{
		readonly SKCanvas sk;

		public Canvas(Bitmap bitmap)
		{
			sk = new SKCanvas(bitmap.Sk);
			Width = bitmap.Width;
			Height = bitmap.Height;
		}

		public int Width { get; }

		public int Height { get; }

		public void DrawRect(RectF rect, Paint paint)
		{
			using (var p = paint.ToSk())
				sk.DrawRect(rect.ToSk(), p);
		}

		public void DrawArc(RectF oval, float startAngle, float sweepAngle, bool useCenter, Paint paint)
		{
			using (var p = paint.ToSk())
				sk.DrawArc(oval.ToSk(), startAngle, sweepAngle, useCenter, p);
		}

		/// <summary>
		/// The paint is ignored in both overloads, so its alpha and colour filter have no effect,
		/// unlike on Android.
		/// </summary>
		public void DrawBitmap(Bitmap bitmap, Rect src, RectF dst, Paint paint) => sk.DrawBitmap(bitmap.Sk, src.ToSk(), dst.ToSk());

		public void DrawBitmap(Bitmap bitmap, Rect src, Rect dst, Paint paint) => sk.DrawBitmap(bitmap.Sk, src.ToSk(), dst.ToSk());

		/// <summary>
		/// Rectangles get a fixed 4-pixel corner radius here, whatever the shape XML says, while
		/// Android uses the shape's own radius, which defaults to none.
		/// </summary>
		internal void Fill(SKRect rect, int argb, bool oval)
		{
			using (var p = new SKPaint { Color = new SKColor((uint)argb), IsAntialias = true })
				if (oval) sk.DrawOval(rect, p); else sk.DrawRoundRect(rect, 4, 4, p);
		}

		internal void Save() => sk.Save();

		internal void Translate(float dx, float dy) => sk.Translate(dx, dy);

		internal void Restore() => sk.Restore();
	}

	public class ColorFilter : Java.Lang.Object { }

	public class PorterDuffColorFilter : ColorFilter
	{
		public PorterDuffColorFilter(Color color, PorterDuff.Mode mode) { }
	}

	public static class PorterDuff
	{
		public sealed class Mode : Java.Lang.Object
		{
			Mode() { }

			public static readonly Mode Multiply = new Mode();

			public static readonly Mode Src = new Mode();
		}
	}
}

namespace Android.Graphics.Drawables
{
	public abstract class Drawable : Java.Lang.Object
	{
		public Rect Bounds { get; set; } = new Rect(0, 0, 0, 0);

		public virtual int IntrinsicWidth => -1;

		public virtual int IntrinsicHeight => -1;

		public void SetBounds(int left, int top, int right, int bottom) => Bounds = new Rect(left, top, right, bottom);

		public abstract void Draw(Canvas canvas);

		/// <summary>Tints are not drawn here.</summary>
		public void SetTint(int tintColor) { }

		public void SetTintMode(PorterDuff.Mode tintMode) { }

		/// <summary>Each GetDrawable here already gives a drawable of its own, so there is no shared state to copy.</summary>
		public virtual Drawable Mutate() => this;
	}

	public class BitmapDrawable : Drawable
	{
		public BitmapDrawable(Bitmap bitmap) { Bitmap = bitmap; }

		public Bitmap Bitmap { get; }

		public override int IntrinsicWidth => Bitmap.Width;

		public override int IntrinsicHeight => Bitmap.Height;

		public override void Draw(Canvas canvas) => canvas.DrawBitmap(Bitmap, new Rect(0, 0, Bitmap.Width, Bitmap.Height), new RectF(Bounds.Left, Bounds.Top, Bounds.Right, Bounds.Bottom), null);
	}

	/// <summary>A shape drawable (&lt;shape&gt; XML): a rounded rectangle or an oval filled with one colour.</summary>
	public class GradientDrawable : Drawable
	{
		int color;

		internal bool Oval;

		public void SetColor(int argb) => color = argb;

		public override void Draw(Canvas canvas) => canvas.Fill(Bounds.ToSk(), color, Oval);
	}
}
