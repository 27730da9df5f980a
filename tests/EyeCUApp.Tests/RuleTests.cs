/*
 * Checks Edge's geometry directly, along with two outline helpers on the main form that are called
 * through reflection. The Edge tests build walls from fixed points and need no form. OutlineTests
 * opens a form for each test to reach polygonCheck and calcDotProduct.
 */
namespace EyeCUApp.Tests;

public class EdgeTests
{
    /// <summary>
    /// A and B make a horizontal wall, A and C a vertical one, and A and D a wall of slope 1.
    /// </summary>
    static readonly Point A = new Point(300, 200), B = new Point(700, 200), C = new Point(300, 500), D = new Point(700, 600);

    [Fact]
    public void IsOnEdgeHoldsNearAWallAndWithinItsEndsDrawnEitherWay()
    {
        // Each wall: a point on it, one just beyond its band, one on its line past an end.
        var cases = new[]
        {
            (A, C, on: new Point(303, 350), off: new Point(306, 350), past: new Point(300, 510)),
            (A, B, on: new Point(500, 200), off: new Point(500, 266), past: new Point(710, 200)),
            (A, D, on: new Point(500, 400), off: new Point(500, 466), past: new Point(200, 100)),
        };
        // Each wall is tried in both directions, so no result may depend on which end came first.
        // On the vertical wall 3 across counts as on and 6 does not.
        foreach (var (from, to, on, off, past) in cases)
            foreach (Edge wall in new[] { new Edge(from, to), new Edge(to, from) })
            {
                Assert.True(wall.isOnEdge(on.X, on.Y), $"{from}-{to} at {on}");
                Assert.False(wall.isOnEdge(off.X, off.Y), $"{from}-{to} at {off}");
                Assert.False(wall.isOnEdge(past.X, past.Y), $"{from}-{to} at {past}");
                Assert.True(wall.isInRange(from.X, from.Y) && wall.isInRange(to.X, to.Y));
            }
    }

    [Fact]
    public void AWallEqualsItsReverseAndNoOtherWall()
    {
        Assert.True(new Edge(A, B) == new Edge(B, A));
        Assert.False(new Edge(A, B) != new Edge(B, A));
        Assert.False(new Edge(A, B) == new Edge(A, C));
        Assert.True(new Edge(B, A) != new Edge(C, A));
    }

    [Fact]
    public void AlterTheLineMovesEndOneOrTwoOnly()
    {
        Edge wall = new Edge(A, B);
        // Moving end 1 to 300,600 gives a line to 700,200 with slope -400/400 = -1. Then y = -x +
        // 900 passes through 300,600.
        Assert.True(wall.alterTheLine(new Point(300, 600), 1));
        Assert.Equal(-1, wall.getSlope());
        Assert.Equal(900, wall.getYInt());
        Assert.True(wall.alterTheLine(new Point(300, 100), 2));
        // Both ends now have x 300, so the wall is vertical and its slope reads int.MinValue.
        Assert.Equal(int.MinValue, wall.getSlope());
        // End number 3 is refused, and both ends stay as they were set.
        Assert.False(wall.alterTheLine(B, 3));
        Assert.Equal((new Point(300, 600), new Point(300, 100)), (wall.getPointA(), wall.getPointB()));
    }
}

public class OutlineTests : IDisposable
{
    readonly EyeCUMainForm form = Ui.Start();

    public void Dispose() => Ui.Close(form);

    [Fact]
    public void PolygonCheckNeedsTheWallsToCloseALoop()
    {
        Point[] corners = { new Point(300, 200), new Point(700, 200), new Point(500, 500) };
        Ui.Menu(form, "EnterDrawBtn");
        foreach (Point p in corners)
            Ui.Click(form, p.X, p.Y);
        Ui.Walls(form, corners[0], corners[1], corners[2]);
        // Two walls of the triangle still leave it open.
        Assert.False((bool)Ui.Call(form, "polygonCheck"));
        Ui.Walls(form, corners[2], corners[0]);
        Assert.True((bool)Ui.Call(form, "polygonCheck"));
    }

    [Fact]
    public void CalcDotProductIsTrueOnlyUnderNinetyDegrees()
    {
        // Point.Empty fills the first parameter. The results: 45 degrees, dot 100, is true; 180
        // degrees, dot -100, is false; 90 degrees, dot 0, is false.
        bool Dot(double x1, double y1, double x2, double y2) => (bool)Ui.Call(form, "calcDotProduct", Point.Empty, x1, y1, x2, y2);
        Assert.True(Dot(10, 0, 10, 10));
        Assert.False(Dot(10, 0, -10, 0));
        Assert.False(Dot(10, 0, 0, 10));
    }
}
