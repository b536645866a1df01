/*
 * Evaluates a cubic Bézier curve from four points: Interpolate weights them into a position,
 * Velocity gives its derivative, and LinePoints and ApplyToLineRenderer sample Interpolate at
 * evenly spaced parameters.
 */
using UnityEngine;

namespace com.draritec.lib.curves
{
	public class CubicBezier
	{

		public Vector3			startPoint;
		public Vector3			endPoint;
		public Vector3			controlPoint1;
		public Vector3			controlPoint2;

		public CubicBezier()
			: this(Vector3.zero, Vector3.zero, Vector3.zero, Vector3.zero)
		{
			
		}

		public CubicBezier(Vector3 start, Vector3 end, Vector3 control1, Vector3 control2)
		{
			startPoint = start;
			endPoint = end;
			controlPoint1 = control1;
			controlPoint2 = control2;
		}

		public Vector3 Interpolate(float t) {
			// At t = 0.5, rt is 0.5, so the four weights are 0.125, 0.375, 0.375 and 0.125.
			float rt = 1 - t;
			return 	rt*rt*rt * 		startPoint +
					3*rt*rt*t * 	controlPoint1 +
					3*rt*t*t *		controlPoint2 +
					t*t*t *			endPoint;
		}

		public Vector3 Velocity (float t)
		{
			// Derivative of Interpolate grouped by powers of t; at t = 0 it reduces to 3 *
			// (controlPoint1 - startPoint).
			return 	(-3*startPoint + 9*controlPoint1 - 9*controlPoint2 + 3*endPoint) * t*t +
					(6*startPoint - 12*controlPoint1 + 6*controlPoint2) * t
					-3*startPoint + 3*controlPoint1;
		}

		public Vector3[] LinePoints(int pointCount) {
			Vector3[] points = new Vector3[pointCount];
			for (int i = 0; i < pointCount; i++) {
				// Dividing by pointCount - 1 puts the last sample on t = 1; with pointCount 5, t
				// runs 0, 0.25, 0.5, 0.75, 1.
				float t = (float)i / (pointCount - 1);
				points[i] = this.Interpolate(t);
			}
			return points;
		}

		public void ApplyToLineRenderer(LineRenderer line, int pointCount)
		{
			this.ApplyToLineRenderer(line, pointCount, 0, 1);
		}

		public void ApplyToLineRenderer(LineRenderer line, int pointCount, float fromFrac, float toFrac) {
			// The vertex count is set before the loop so that every index passed to SetPosition
			// exists.
			line.SetVertexCount(pointCount);
			for (var j = 0; j < pointCount; j++) {
				// Maps each index into [fromFrac, toFrac], so a narrower range draws only that
				// part of the curve.
				var frac = Mathf.Lerp(fromFrac, toFrac, j / (float)(pointCount-1));
				var pt = Interpolate(frac);
				line.SetPosition(j, pt);
			}
		}
	}

}
