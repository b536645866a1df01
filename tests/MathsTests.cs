/*
 * Checks the random helpers by drawing many times and testing both bounds and spread. It also
 * checks the 2D and 3D vector helpers on every mix of Vector2 and Vector3 inputs. AssertVector,
 * which the curve tests use too, compares each axis to four decimal places.
 */
using System.Linq;
using UnityEngine;
using Xunit;
using com.draritec.lib;

public class MathsTests
{
    internal static void AssertVector(float x, float y, float z, Vector3 actual)
    {
        Assert.Equal(x, actual.x, 4);
        Assert.Equal(y, actual.y, 4);
        Assert.Equal(z, actual.z, 4);
    }

    [Fact]
    public void RandomIntIncludesBothEnds()
    {
        // With 1000 draws of six values, the chance of missing either end is about (5/6)^1000, so
        // the Contains checks show that 6 is included as well as 1.
        int[] draws = Enumerable.Range(0, 1000).Select(i => Maths.RandomInt(1, 6)).ToArray();
        Assert.All(draws, d => Assert.InRange(d, 1, 6));
        Assert.Contains(1, draws);
        Assert.Contains(6, draws);
    }

    [Fact]
    public void RandomFloatsStayInRangeAndFillEveryPartFromOneDraw()
    {
        float[] draws = Enumerable.Range(0, 1000).Select(i => Maths.RandomFloat(2f, 4f)).ToArray();
        Assert.All(draws, d => Assert.InRange(d, 2f, 4f));
        Assert.True(draws.Min() < 2.1f && draws.Max() > 3.9f);
        for (int i = 0; i < 100; i++)
        {
            Vector2 two = Maths.RandomFloat2(2f, 4f);
            Vector3 three = Maths.RandomFloat3(2f, 4f);
            Assert.InRange(two.x, 2f, 4f);
            // Equal axes mean RandomFloat2 and RandomFloat3 reuse one draw for every axis rather
            // than drawing each axis separately.
            Assert.Equal(two.x, two.y);
            Assert.InRange(three.x, 2f, 4f);
            Assert.True(three.x == three.y && three.y == three.z);
        }
    }

    [Fact]
    public void RandomSignGivesPlusAndMinusOne()
    {
        float[] draws = Enumerable.Range(0, 1000).Select(i => Maths.RandomSign()).ToArray();
        Assert.All(draws, d => Assert.True(d == 1f || d == -1f));
        Assert.Contains(1f, draws);
        Assert.Contains(-1f, draws);
    }

    private static readonly Vector2 a2 = new Vector2(1f, 2f);
    private static readonly Vector3 a3 = new Vector3(1f, 2f, 5f);
    private static readonly Vector2 b2 = new Vector2(3f, 4f);
    private static readonly Vector3 b3 = new Vector3(3f, 4f, 7f);

    [Fact]
    public void Add2AndSubtract2DropDepth()
    {
        // Every mix gives the same result because z is dropped: e.g. Add2(a3, b3) is (1 + 3, 2 +
        // 4, 0) = (4, 6, 0), not 12 in depth.
        AssertVector(4f, 6f, 0f, Maths.Add2(a2, b2));
        AssertVector(4f, 6f, 0f, Maths.Add2(a2, b3));
        AssertVector(4f, 6f, 0f, Maths.Add2(a3, b2));
        AssertVector(4f, 6f, 0f, Maths.Add2(a3, b3));
        AssertVector(-2f, -2f, 0f, Maths.Subtract2(a2, b2));
        AssertVector(-2f, -2f, 0f, Maths.Subtract2(a2, b3));
        AssertVector(-2f, -2f, 0f, Maths.Subtract2(a3, b2));
        AssertVector(-2f, -2f, 0f, Maths.Subtract2(a3, b3));
    }

    [Fact]
    public void Add3AndSubtract3PadVector2WithZeroDepth()
    {
        // A Vector2 counts as depth 0: Add3(a2, b3) keeps b3's 7, and Subtract3(a2, b3) gives 0 −
        // 7 = −7.
        AssertVector(4f, 6f, 0f, Maths.Add3(a2, b2));
        AssertVector(4f, 6f, 7f, Maths.Add3(a2, b3));
        AssertVector(4f, 6f, 5f, Maths.Add3(a3, b2));
        AssertVector(4f, 6f, 12f, Maths.Add3(a3, b3));
        AssertVector(-2f, -2f, 0f, Maths.Subtract3(a2, b2));
        AssertVector(-2f, -2f, -7f, Maths.Subtract3(a2, b3));
        AssertVector(-2f, -2f, 5f, Maths.Subtract3(a3, b2));
        AssertVector(-2f, -2f, -2f, Maths.Subtract3(a3, b3));
    }
}
