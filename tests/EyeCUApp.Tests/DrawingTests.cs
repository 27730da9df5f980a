/*
 * Checks building the outline by hand: in drawing mode each click adds a vertex, and clicking two
 * vertices in a row joins them into a wall. A repeated point or an existing wall is refused. Also
 * checks leaving drawing and camera placement, and dragging a vertex in default mode, which
 * reshapes the walls at that corner and clears every camera.
 */
namespace EyeCUApp.Tests;

public class DrawingTests : IDisposable
{
    readonly EyeCUMainForm form = Ui.Start();

    public void Dispose() => Ui.Close(form);

    List<Point> Points => Ui.Get<List<Point>>(form, "pointList");
    List<Edge> Edges => Ui.Get<List<Edge>>(form, "edges");
    Color Pixel(int x, int y) => Ui.Get<Bitmap>(form, "ECUbtm").GetPixel(x, y);

    [Fact]
    public void DrawingModeAddsVerticesAndJoinsTwoIntoAWallOnce()
    {
        Ui.Menu(form, "EnterDrawBtn");
        Assert.True(Ui.Get<Label>(form, "fdLabel").Visible);
        Ui.Click(form, 300, 200);
        Ui.Click(form, 700, 200);
        Assert.Equal(new[] { new Point(300, 200), new Point(700, 200) }, Points);
        Assert.Equal(Color.Black.ToArgb(), Pixel(700, 200).ToArgb());

        // Clicks within a few pixels of a vertex select it, so the wall ends at the stored 300,200
        // and 700,200.
        Ui.Walls(form, new Point(302, 198), new Point(698, 201));
        Edge wall = Assert.Single(Edges);
        Assert.Equal((new Point(300, 200), new Point(700, 200)), (wall.getPointA(), wall.getPointB()));
        Assert.Equal(Color.Black.ToArgb(), Pixel(500, 200).ToArgb());

        // Picking the same vertex twice, or joining the ends in reverse order, each shows one
        // message and adds nothing.
        Assert.Equal(new[] { "Same point selected! Edge not drawn." }, Ui.Answer(() => Ui.Walls(form, new Point(300, 200), new Point(300, 200))));
        Assert.Equal(new[] { "Edge not drawn. Edge already exists in the list." }, Ui.Answer(() => Ui.Walls(form, new Point(700, 200), new Point(300, 200))));
        Assert.Single(Edges);
        Assert.Equal(2, Points.Count);
    }

    [Fact]
    public void ExitDrawingReturnsToDefaultAndLeavingPlacementWithCamerasAsksFirst()
    {
        Ui.Room(form);
        Ui.Menu(form, "ExitDrawBtn");
        Assert.False(Ui.Get<bool>(form, "inFloorDrawing"));
        Assert.True(Ui.Get<Label>(form, "defLabel").Visible);

        Ui.Camera(form, 500, Ui.Settings("90"));
        // With a camera placed, leaving placement shows a warning, and Cancel keeps the mode on.
        List<string> warning = Ui.Answer(() => Ui.Menu(form, "exitCamPlacementBtn"), Ui.Press(DialogResult.Cancel));
        Assert.StartsWith("WARNING: ATTEMPTING TO MOVE ANY WALLS", Assert.Single(warning));
        Assert.True(Ui.Get<bool>(form, "inCamPlacement"));
        Ui.Answer(() => Ui.Menu(form, "exitCamPlacementBtn"), Ui.Press(DialogResult.OK));
        Assert.False(Ui.Get<bool>(form, "inCamPlacement"));
        Assert.False(Ui.Get<Label>(form, "cdLabel").Visible);
    }

    [Fact]
    public void DraggingAVertexMovesItsWallsAndRemovesAllCameras()
    {
        Ui.Room(form);
        Ui.Camera(form, 500, Ui.Settings("90"));
        Ui.Answer(() => Ui.Menu(form, "exitCamPlacementBtn"), Ui.Press(DialogResult.OK));
        // The drag goes through the raw handlers. It presses 3 off the vertex and moves 50 left
        // and 50 up, so 300,200 becomes 250,150.
        Ui.Mouse(form, "EyeCUMainForm_MouseDown", 302, 203);
        Ui.Mouse(form, "EyeCUMainForm_MouseMove", 252, 153);
        Ui.Mouse(form, "EyeCUMainForm_MouseUp", 252, 153);

        Assert.Equal(new Point(250, 150), Points[0]);
        // Edges[0] is the top wall and Edges[3] is the closing wall from 300,500. These two meet
        // at the dragged vertex, so both take its new place.
        Assert.Equal(new Point(250, 150), Edges[0].getPointA());
        Assert.Equal(new Point(250, 150), Edges[3].getPointB());
        Assert.Equal(new Point(700, 200), Edges[0].getPointB());
        Assert.Empty(Ui.Get<List<Camera>>(form, "camList"));
        Assert.Equal(Color.Black.ToArgb(), Pixel(250, 150).ToArgb());
        Assert.Equal(form.BackColor.ToArgb(), Pixel(300, 200).ToArgb());
    }
}
