/*
 * Evaluates a cubic Bézier easing curve inside a square of side areaSize and exposes the Y of the
 * point at parameter Input, scaled to 0–1, as Output. The curve runs from Point1 at the origin to
 * Point2 at (areaSize, areaSize), and the T1/T2 values move the two inner control points. Only
 * setting Input recomputes Output; the tangent setters just raise OnCurveDataUpdated so a listener
 * can redraw.
 */
using System;
using Carbon.Nodes.Attributes;
using Carbon.Nodes.Base;
using Carbon.Nodes.Interfaces;
using MelnoVex.LibPortable.VectorMath;
using Nodes.CompoundData;
using Newtonsoft.Json;

namespace Nodes.Nodes.Easing
{
	public class NodeCustomEaseValue : BaseNode
	{
		/// <summary>
		/// Static, so every instance shares it; Point2 reads it when each node is built, while
		/// Output divides by its current value.
		/// </summary>
		public static double areaSize = 120;

		Vector2 CurveTPos {get;set;} = new Vector2(0,0);

		public CurvePoint Point1 = new CurvePoint()
		{
			Pos = new Vector2(0, 0),
			PosLocked = true,
			TangentLeft = null,
			TangentRight = new Vector2(0, 60)
		};

		public CurvePoint Point2 = new CurvePoint()
		{
			Pos = new Vector2(areaSize, areaSize),
			PosLocked = true,
			TangentLeft = new Vector2(60, areaSize),
			TangentRight = null
		};

		public Action OnCurveDataUpdated;


		[PropIn,PropEditor]
		public double T1X
		{
			get
			{
				return Point1.TangentRight.X;
			}
			set
			{
				Point1.TangentRight.X = value;
				 OnCurveDataUpdated?.Invoke();
			}
		}


		[PropIn,PropEditor]
		public double T1Y
		{
			get
			{
				return Point1.TangentRight.Y;
			}
			set
			{
				Point1.TangentRight.Y = value;											 OnCurveDataUpdated?.Invoke();
			}
		}

		[PropIn,PropEditor]
		public double T2X
		{
			get
			{
				return Point2.TangentLeft.X;
			}
			set
			{
				Point2.TangentLeft.X = value;
				 OnCurveDataUpdated?.Invoke();
			}
		}

		[PropIn,PropEditor]
		public double T2Y
		{
			get
			{
				return Point2.TangentLeft.Y;
			}
			set
			{
				Point2.TangentLeft.Y = value;
								 OnCurveDataUpdated?.Invoke();
			}
		}


		/// <summary>
		/// Cubic Bernstein form that uses the tangent handles directly as absolute control points.
		/// With the default points and t = 0.5 the weights are 0.125, 0.375, 0.375 and 0.125, so Y
		/// = 0.375·60 + 0.375·120 + 0.125·120 = 82.5 and Output = 82.5 / 120 = 0.6875.
		/// </summary>
		private static Vector2 CalculateBezierPoint(float t, Vector2 p0, Vector2 p1, Vector2 p2, Vector2 p3)
		{
			float u = 1 - t;
			float tt = t * t;
			float uu = u * u;
			float uuu = uu * u;
			float ttt = tt * t;

			return uuu * p0 + 3 * uu * t * p1 + 3 * u * tt * p2 + ttt * p3;
		}


		float t = 0.5f;
		/// <summary>
		/// T Pos on Curve 0-1
		/// </summary>
		[PropIn]
		public float Input
		{
			get
			{
				return t;
			}
			set
			{
				t = value;
				CurveTPos = CalculateBezierPoint(t, Point1.Pos, Point1.TangentRight, Point2.TangentLeft, Point2.Pos);
				// Output stays within 0–1 only while t is in 0–1 and the control Ys lie between 0
				// and areaSize, because a Bézier curve never leaves the hull of its control
				// points.
				Output = (float)CurveTPos.Y / (float)areaSize;
				OnCurveDataUpdated?.Invoke();
			}
		}


		#region Inputs&Outputs
		float output = 0;
		/// <summary>
		/// Y-Value of the point on curve at T Pos 0-1
		/// </summary>
		[PropOut]
		public Single Output
		{
			get { return output; }
			set
			{ 
				output = value;
				NotifyPropertyChanged(nameof(Output));
				}
		}




		#endregion

		#region Constructors&Init
		public NodeCustomEaseValue()
		{
		}
		#endregion

	}
}
