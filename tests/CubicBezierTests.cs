/*
 * Checks one curve, built from a start, an end and two control points, against hand-worked values.
 * The first two constructor arguments are the points at t = 0 and t = 1. The midpoint and the end
 * velocities match the standard cubic Bezier weights, with the last two arguments as the controls.
 */
using UnityEngine;
using Xunit;
using com.draritec.lib.curves;

public class CubicBezierTests
{
    private readonly CubicBezier curve = new CubicBezier(new Vector3(1f, 2f, 3f), new Vector3(10f, 0f, -2f),
        new Vector3(4f, 6f, 0f), new Vector3(7f, -3f, 5f));

    [Fact]
    public void InterpolateRunsFromStartToEnd()
    {
        MathsTests.AssertVector(1f, 2f, 3f, curve.Interpolate(0f));
        MathsTests.AssertVector(5.5f, 1.375f, 2f, curve.Interpolate(0.5f));
        MathsTests.AssertVector(10f, 0f, -2f, curve.Interpolate(1f));
        MathsTests.AssertVector(0f, 0f, 0f, new CubicBezier().Interpolate(0.5f));
    }

    [Fact]
    public void VelocityIsTheDerivativeOfInterpolate()
    {
        // At each end the velocity is three times the step to the nearest control, e.g. 3 × ((4,
        // 6, 0) − (1, 2, 3)) = (9, 12, −9) at t = 0.
        MathsTests.AssertVector(9f, 12f, -9f, curve.Velocity(0f));
        MathsTests.AssertVector(9f, -8.25f, 0f, curve.Velocity(0.5f));
        MathsTests.AssertVector(9f, 9f, -21f, curve.Velocity(1f));
    }

    [Fact]
    public void LinePointsSpreadTEvenlyFromZeroToOne()
    {
        Vector3[] points = curve.LinePoints(3);
        Assert.Equal(3, points.Length);
        MathsTests.AssertVector(1f, 2f, 3f, points[0]);
        MathsTests.AssertVector(5.5f, 1.375f, 2f, points[1]);
        MathsTests.AssertVector(10f, 0f, -2f, points[2]);
    }

    [Fact]
    public void ApplyToLineRendererDrawsTheChosenRangeOfT()
    {
        LineRenderer line = new LineRenderer();
        // Five points put t at 0, 0.25, 0.5, 0.75 and 1, so position 1 is the curve at t = 0.25
        // and position 4 is the end point.
        curve.ApplyToLineRenderer(line, 5);
        Assert.Equal(5, line.positionCount);
        MathsTests.AssertVector(3.25f, 2.953125f, 1.9375f, line.GetPosition(1));
        MathsTests.AssertVector(10f, 0f, -2f, line.GetPosition(4));

        curve.ApplyToLineRenderer(line, 3, 0.25f, 0.75f);
        Assert.Equal(3, line.positionCount);
        MathsTests.AssertVector(3.25f, 2.953125f, 1.9375f, line.GetPosition(0));
        MathsTests.AssertVector(5.5f, 1.375f, 2f, line.GetPosition(1));
        MathsTests.AssertVector(7.75f, -0.390625f, 1.3125f, line.GetPosition(2));
    }
}
