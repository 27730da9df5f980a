/*
 * Checks New, save, load and exit on the File menu, with Ui answering the unsaved-work question,
 * the file dialogs and the warnings. Each test uses its own temporary file, made unique by a GUID,
 * and Dispose deletes it after closing the form. Plan flattens the points, walls and camera
 * settings into a tuple of strings, so two plans compare as one value.
 */
namespace EyeCUApp.Tests;

public class FileTests : IDisposable
{
    readonly EyeCUMainForm form = Ui.Start();
    readonly string path = Path.Combine(Path.GetTempPath(), "eyecu-" + Guid.NewGuid() + ".txt");

    public void Dispose()
    {
        Ui.Close(form);
        File.Delete(path);
    }

    List<Point> Points => Ui.Get<List<Point>>(form, "pointList");
    List<Edge> Edges => Ui.Get<List<Edge>>(form, "edges");
    List<Camera> Cameras => Ui.Get<List<Camera>>(form, "camList");

    object Plan() => (string.Join(" ", Points), string.Join(" ", Edges.Select(e => e.getPointA() + "-" + e.getPointB())),
        string.Join(" ", Cameras.Select(c => $"{c.getCameraLoc()} {c.getHomeEdge().getPointA()}-{c.getHomeEdge().getPointB()} {c.getFOV()} {c.getColor().ToArgb()} {c.getActiveState()}")));

    [Fact]
    public void NewAsksAboutUnsavedWorkThenClearsThePlan()
    {
        Ui.Room(form);
        // Cancel on the unsaved-work question leaves the room in place.
        Assert.Equal(new[] { "You have unsaved work. Would you like to save your work?" }, Ui.Answer(() => Ui.Menu(form, "NewBtn"), Ui.Press(DialogResult.Cancel)));
        Assert.Equal(4, Points.Count);
        // No discards the room without saving it.
        Ui.Answer(() => Ui.Menu(form, "NewBtn"), Ui.Press(DialogResult.No));
        Assert.Equal((0, 0), (Points.Count, Edges.Count));
        Assert.False(Ui.Get<bool>(form, "inFloorDrawing"));
        Assert.True(Ui.Get<Label>(form, "defLabel").Visible);
        Assert.Equal(form.BackColor.ToArgb(), Ui.Get<Bitmap>(form, "ECUbtm").GetPixel(500, 200).ToArgb());
    }

    [Fact]
    public void ASavedPlanLoadsBackTheSame()
    {
        Ui.Room(form);
        Ui.Camera(form, 500, Ui.Settings("90"));
        Ui.Camera(form, 400, Ui.Settings("45", pickColor: true), Ui.Color(10, 20, 30));
        Ui.Menu(form, "camToggleBtn");
        // Toggle mode is on, so this click turns off the camera at 400,200, and the saved plan
        // holds an inactive camera too.
        Ui.Click(form, 400, 200);
        object saved = Plan();
        Ui.Answer(() => Ui.Menu(form, "saveBtn"), Ui.FileName(path));
        Assert.False(Ui.Get<bool>(form, "dirtyFlag"));
        // Saving cleared the dirty flag, so no question is asked here; Menu fails on any dialog it
        // does not expect.
        Ui.Menu(form, "NewBtn");
        Assert.Empty(Points);

        List<string> seen = Ui.Answer(() => Ui.Menu(form, "loadPlanToolStripMenuItem"), Ui.FileName(path));
        // The warning after loading is one dialog past the answers, so it is cancelled.
        Assert.StartsWith("WARNING: ATTEMPTING TO MOVE ANY WALLS", seen.Last());
        Assert.Equal(saved, Plan());
        Assert.Equal(Color.Black.ToArgb(), Ui.Get<Bitmap>(form, "ECUbtm").GetPixel(300, 350).ToArgb());
        // The red at 600,300 is the first camera's side line, because the second camera is off.
        Assert.Equal(Color.Red.ToArgb(), Ui.Get<Bitmap>(form, "ECUbtm").GetPixel(600, 300).ToArgb());
    }

    [Fact]
    public void AFileThatDoesNotParseShowsTheExceptionsMessage()
    {
        File.WriteAllText(path, "three,walls,none\r\n");
        string message = Ui.Answer(() => Ui.Menu(form, "loadPlanToolStripMenuItem"), Ui.FileName(path)).Last();
        Assert.StartsWith("Exception: ", message);
        Assert.NotEqual("Exception: ", message);
        // readIn stays false, so no redraw of a loaded plan is pending.
        Assert.False(Ui.Get<bool>(form, "readIn"));
    }

    [Fact]
    public void ExitWithUnsavedWorkAsksAndCancelKeepsTheFormOpen()
    {
        Ui.Room(form);
        Assert.StartsWith("You have unsaved work.", Assert.Single(Ui.Answer(() => Ui.Menu(form, "exitToolStripMenuItem"), Ui.Press(DialogResult.Cancel))));
        Assert.True(form.Visible);
        Assert.True(Ui.Get<bool>(form, "isRunning"));
    }
}
