/*
 * Checks the three delete modes on a room holding two cameras; Confirm supplies the answer to each
 * confirmation dialog. The constructor runs before every test, so each one starts with four
 * points, four walls, and cameras at 500,200 and 500,500.
 */
namespace EyeCUApp.Tests;

public class DeletionTests : IDisposable
{
    readonly EyeCUMainForm form = Ui.Start();

    public DeletionTests()
    {
        Ui.Room(form);
        Ui.Camera(form, 500, Ui.Settings("90"));
        // Placement mode is still on after Ui.Camera, so a click on the bottom wall opens the
        // settings dialog, which gets FOV 90.
        Ui.Answer(() => Ui.Click(form, 500, 500), Ui.Settings("90"));
    }

    public void Dispose() => Ui.Close(form);

    List<Point> Points => Ui.Get<List<Point>>(form, "pointList");
    List<Edge> Edges => Ui.Get<List<Edge>>(form, "edges");
    List<Camera> Cameras => Ui.Get<List<Camera>>(form, "camList");

    /// <summary>
    /// Clicks x,y, answers the one dialog this opens, and returns the dialog texts.
    /// </summary>
    List<string> Confirm(int x, int y, DialogResult answer) => Ui.Answer(() => Ui.Click(form, x, y), Ui.Press(answer));

    [Fact]
    public void DeleteACameraAfterItsConfirmationThenExitDeletion()
    {
        Ui.Menu(form, "deleteCamBtn");
        Assert.True(Ui.Get<Label>(form, "camDelLabel").Visible);
        // 502,198 hits the first camera's dot; Cancel keeps both cameras.
        Assert.Equal(new[] { "Are you sure you want to delete this Camera?" }, Confirm(502, 198, DialogResult.Cancel));
        Assert.Equal(2, Cameras.Count);
        Confirm(502, 198, DialogResult.OK);
        Assert.Equal(new Point(500, 500), Assert.Single(Cameras).getCameraLoc());

        Ui.Menu(form, "exitDelBtn");
        Assert.False(Ui.Get<bool>(form, "deleteCams"));
        Assert.True(Ui.Get<Label>(form, "defLabel").Visible);
    }

    [Fact]
    public void DeleteAVertexTakesItsWallsAndTheirCameras()
    {
        Ui.Menu(form, "deleteVertexBtn");
        Assert.StartsWith("Are you sure you want to delete this point?", Assert.Single(Confirm(300, 200, DialogResult.Cancel)));
        Assert.Equal((4, 4, 2), (Points.Count, Edges.Count, Cameras.Count));
        Confirm(300, 200, DialogResult.OK);
        Assert.DoesNotContain(new Point(300, 200), Points);
        Assert.Equal(3, Points.Count);
        // Both walls that met at 300,200 are gone. The two that remain start at 700,200 and
        // 700,500, and the top wall's camera went with it.
        Assert.Equal(new[] { new Point(700, 200), new Point(700, 500) }, Edges.Select(e => e.getPointA()));
        Assert.Equal(new Point(500, 500), Assert.Single(Cameras).getCameraLoc());
        // 400,200 lay on the removed top wall.
        Assert.Equal(form.BackColor.ToArgb(), Ui.Get<Bitmap>(form, "ECUbtm").GetPixel(400, 200).ToArgb());
    }

    [Fact]
    public void DeleteAnEdgeTakesItsCamerasAndKeepsItsEnds()
    {
        Ui.Menu(form, "deleteEdgeBtn");
        Assert.StartsWith("Are you sure you want to delete this edge?", Assert.Single(Confirm(400, 200, DialogResult.Cancel)));
        Assert.Equal((4, 2), (Edges.Count, Cameras.Count));
        Confirm(400, 200, DialogResult.OK);
        Assert.DoesNotContain(Edges, e => e.getPointA() == new Point(300, 200) && e.getPointB() == new Point(700, 200));
        // The top wall's two ends stay as points, and only its camera is removed.
        Assert.Equal((4, 3), (Points.Count, Edges.Count));
        Assert.Equal(new Point(500, 500), Assert.Single(Cameras).getCameraLoc());
    }
}
