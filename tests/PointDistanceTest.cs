/*
 * Checks each of the four point measures on small two-number points, and checks that points of
 * different lengths give -1 from all four.
 */
using System.Collections.Generic;
using Util;
using Xunit;

public class PointDistanceTest
{
    /// <summary>
    /// Origin to Point34 is a 3-4-5 right triangle, so Euclidean gives 5 and Manhattan gives 3 + 4
    /// = 7.
    /// </summary>
    static readonly List<double> Origin = new List<double> { 0, 0 }, Point34 = new List<double> { 3, 4 };
    static readonly List<double> Point10 = new List<double> { 1, 0 }, Point11 = new List<double> { 1, 1 };

    [Fact]
    public void EuclidianDistance() => Assert.Equal(5, PointDistance.EuclidianDistance(Origin, Point34));

    [Fact]
    public void ManhattanDistance() => Assert.Equal(7, PointDistance.ManhattanDistance(Origin, Point34));

    [Fact]
    public void DiceSimilarity() => Assert.Equal(2.0 / 3, PointDistance.DiceSimilarity(Point10, Point11), 10);

    [Fact]
    public void JaccardSimilarity() => Assert.Equal(0.5, PointDistance.JaccardSimilarity(Point10, Point11));

    [Fact]
    public void LengthsThatDifferGiveMinusOne()
    {
        List<double> point = new List<double> { 1 };
        Assert.Equal(-1, PointDistance.EuclidianDistance(point, Point11));
        Assert.Equal(-1, PointDistance.ManhattanDistance(point, Point11));
        Assert.Equal(-1, PointDistance.DiceSimilarity(point, Point11));
        Assert.Equal(-1, PointDistance.JaccardSimilarity(point, Point11));
    }
}
