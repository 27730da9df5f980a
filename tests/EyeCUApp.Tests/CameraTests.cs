/*
 * Checks camera placement on a drawn floor plan, reached through the Create Camera(s) menu and
 * answered through Ui. Each camera's wall, field of view, colour and on or off state are read back
 * from the form's fields by name, and so are its side-ray ends and region points. Pixel checks
 * read the form's bitmap after Ui has waited for every pending redraw. xUnit makes a fresh
 * instance for each test, and Dispose closes its form, so the rooms and cameras of one test never
 * reach another.
 */
namespace EyeCUApp.Tests;

public class CameraTests : IDisposable
{
    /// <summary>
    /// Ui.Start has shown and settled the form, so each test begins in the default mode with an
    /// empty plan.
    /// </summary>
    readonly EyeCUMainForm form = Ui.Start();

    public void Dispose() => Ui.Close(form);

    /// <summary>
    /// The list is read through reflection on each use, so an assertion sees it as it stands after
    /// the last step rather than as it was earlier.
    /// </summary>
    List<Camera> Cameras => Ui.Get<List<Camera>>(form, "camList");
    List<Edge> Edges => Ui.Get<List<Edge>>(form, "edges");
    /// <summary>
    /// Colours are read from the ECUbtm bitmap the form draws into, not from the screen.
    /// </summary>
    Color Pixel(int x, int y) => Ui.Get<Bitmap>(form, "ECUbtm").GetPixel(x, y);

    [Fact]
    public void ACameraOnAWallGetsItsSettingsSidesAndRegion()
    {
        Ui.Room(form);
        // Cancelling the settings dialog makes no camera. Ui.Camera returns the dialog texts in
        // the order they opened: the settings title, then a message box.
        Assert.Equal(new[] { "Initial Camera Settings", "Something went wrong! No camera created." }, Ui.Camera(form, 500, Ui.Press(DialogResult.Cancel)));
        Assert.Empty(Cameras);

        // A click at 500 on the top wall, which runs from 300,200 to 700,200, places the camera
        // there with FOV 90 and OK.
        Ui.Camera(form, 500, Ui.Settings("90"));
        Camera cam = Assert.Single(Cameras);
        Assert.Equal(new Point(500, 200), cam.getCameraLoc());
        Assert.True(cam.getHomeEdge() == new Edge(new Point(300, 200), new Point(700, 200)));
        Assert.Equal(90, cam.getFOV());
        Assert.Equal(Color.Red.ToArgb(), cam.getColor().ToArgb());
        Assert.True(cam.getActiveState());
        // At 90 degrees each side runs 45 degrees off straight down. 500,200 plus 200 across and
        // 200 down gives 700,400 on the right wall, and the other side ends at 300,399 on the left
        // wall.
        Assert.Equal((new Point(700, 400), new Point(300, 399)), (cam.getSide1(), cam.getSide2()));
        // The region runs from the camera out along side 1, through two points 5 inside the bottom
        // corners, and back along side 2.
        Assert.Equal(new[] { new Point(500, 200), new Point(700, 400), new Point(695, 495), new Point(305, 495), new Point(300, 399) }, cam.getRegion());
        // 600,300 lies on side 1, 100 right of and 100 below the camera, so even the default line
        // view paints it red.
        Assert.Equal(Color.Red.ToArgb(), Pixel(600, 300).ToArgb());

        // A narrow view from the left wall ends on the right wall, as the perpendicular does.
        Ui.Camera(form, 300, 350, Ui.Settings("20"));
        // From 300,350 each side is 10 degrees off the horizontal. Over the 400 to the right wall
        // that is about 70 up and down, giving y 421 and 278.
        Assert.Equal((new Point(700, 421), new Point(700, 278)), (Cameras[1].getSide1(), Cameras[1].getSide2()));
    }

    [Fact]
    public void ACameraOnALoneWallLooksTowardTheNearerBorder()
    {
        // Drawing mode is entered without Ui.Room, so the plan holds only two separate walls and
        // no enclosing room.
        Ui.Menu(form, "EnterDrawBtn");
        Point[] ends = { new Point(900, 300), new Point(1100, 500), new Point(300, 600), new Point(500, 600) };
        foreach (Point p in ends)
            Ui.Click(form, p.X, p.Y);
        // One wall slopes at 1 from 900,300 to 1100,500, and the other lies flat along y 600 from
        // 300 to 500; each camera below sits at its wall's midpoint.
        Ui.Walls(form, ends[0], ends[1]);
        Ui.Walls(form, ends[2], ends[3]);
        Ui.Camera(form, 1000, 400, Ui.Settings("60"));
        Ui.Camera(form, 400, 600, Ui.Settings("90"));
        // Up and right from the slanted wall, down from the wall near the bottom.
        Assert.Equal((form.Width, form.Width), (Cameras[0].getSide1().X, Cameras[0].getSide2().X));
        Assert.True(Cameras[1].getSide1().Y > 600 && Cameras[1].getSide2().Y > 600, Cameras[1].getSide1() + " " + Cameras[1].getSide2());
    }

    [Fact]
    public void ASideRayThatLeavesAnOpenOutlineStillEndsTheRegion()
    {
        Ui.Room(form);
        Ui.Menu(form, "deleteEdgeBtn");
        // Clicking 300,350 on the left wall and pressing OK removes that wall, which leaves the
        // outline open on the left.
        Ui.Answer(() => Ui.Click(form, 300, 350), Ui.Press(DialogResult.OK));
        // Placed as ClickHandler does, on a thread of its own so that a walk that never ends fails.
        Camera cam = new Camera(new Point(500, 200), Edges[0], 90, Color.Red, true);
        // Edges[0] is still the top wall, the first one the room drew. IsBackground lets the test
        // process end even if the walk never returns.
        Thread expand = new Thread(() => Ui.Call(form, "ExpandTheLine", cam)) { IsBackground = true };
        expand.Start();
        // Join waits at most 10 seconds and returns false while the thread is still running.
        Assert.True(expand.Join(10000), "The region walk never ended");
        // With the left wall gone, side 2 keeps going at 45 degrees until x reaches 0: 500 across
        // and 500 down from 500,200 gives 0,700.
        Assert.Equal(new[] { new Point(500, 200), new Point(700, 400), new Point(695, 495), new Point(305, 495), new Point(0, 700) }, cam.getRegion());
    }

    [Fact]
    public void CameraSettingsKeepsItsDialogOpenUntilTheFovIsFrom1To180()
    {
        Ui.Room(form);
        List<string> errors = new List<string>();
        // Runs inside the settings dialog's own loop. Each bad value is typed and OK pressed, the
        // result and error text are recorded, and the error is cleared before the next value.
        Action<Form> tryEach = dialog =>
        {
            foreach (string fov in new[] { "", "0", "181", "wide" })
            {
                Ui.Get<TextBox>(dialog, "FOVtb").Text = fov;
                Ui.Get<Button>(dialog, "OKButton").PerformClick();
                errors.Add(dialog.DialogResult + ": " + Ui.Get<ErrorProvider>(dialog, "fovInputError").GetError(Ui.Get<TextBox>(dialog, "FOVtb")));
                Ui.Get<ErrorProvider>(dialog, "fovInputError").Clear();
            }
            // Only then is the valid 180 entered, and that OK closes the dialog.
            Ui.Settings("180")(dialog);
        };
        // The settings dialog gets tryEach. The next dialog to open, a message box, gets OK so
        // that the attempts can go on.
        List<string> seen = Ui.Camera(form, 500, tryEach, Ui.Press(DialogResult.OK));
        // None shows that the dialog stayed open after each OK. An empty box and 0 both give the
        // blank message, 181 gives the range message, and "wide" leaves no error on the box.
        Assert.Equal(new[] { "None: You cannot leave this blank!", "None: You cannot leave this blank!",
            "None: Invalid FOV inputted! The value must be between 1 and 180.", "None: " }, errors);
        Assert.Equal("You must input a valid FOV to create the camera! (1-180)", seen[1]);
        Assert.Equal(180, Assert.Single(Cameras).getFOV());
    }

    [Fact]
    public void TheColorSelectorTakesAClickedPixelOrTypedValuesBetween0And255()
    {
        Ui.Room(form);
        List<string> steps = new List<string>();
        // Set inside the picker's callback and read only after the dialogs have closed.
        Color clicked = Color.Empty;
        Action<Form> select = dialog =>
        {
            TextBox red = Ui.Get<TextBox>(dialog, "tbRed"), green = Ui.Get<TextBox>(dialog, "tbGrn"), blue = Ui.Get<TextBox>(dialog, "tbBlue");
            PictureBox spectrum = Ui.Get<PictureBox>(dialog, "pictureBox1");
            // The spectrum image's own pixel size, which can differ from the size of the box that
            // shows it.
            steps.Add(spectrum.Image.Size.ToString());
            // The handler is called directly at 100,60 in the box's coordinates.
            Ui.Call(dialog, "PBMouseDown", spectrum, new MouseEventArgs(MouseButtons.Left, 1, 100, 60, 0));
            // The picture is stretched to the box, which the form's font scaling may resize.
            Bitmap image = (Bitmap)spectrum.Image;
            // Box coordinates are scaled to image pixels. For example, a box twice as wide as its
            // image maps x 100 to pixel 50.
            clicked = image.GetPixel(100 * image.Width / spectrum.Width, 60 * image.Height / spectrum.Height);
            // A drag that leaves the picture leaves the hover preview as it was.
            Ui.Call(dialog, "PBMouseMove", spectrum, new MouseEventArgs(MouseButtons.Left, 1, 100, 60, 0));
            // x 300 lies past the picture. Calls made through reflection wrap any throw, so only
            // the inner message is kept.
            Exception outside = Record.Exception(() => Ui.Call(dialog, "PBMouseMove", spectrum, new MouseEventArgs(MouseButtons.Left, 1, 300, 60, 0)));
            // When nothing throws, the label must still show the clicked colour's values.
            steps.Add(outside?.InnerException.Message ?? Ui.Get<Label>(dialog, "RGBValues").Text);
            // Each box sits beside the label of the channel it holds.
            foreach (string channel in new[] { "Red", "Green", "Blue" })
            {
                Label label = dialog.Controls.Find(channel.ToLower() + "Label", true).Cast<Label>().Single();
                // Each label is paired with the box nearest to it vertically.
                TextBox box = new[] { red, green, blue }.OrderBy(b => Math.Abs(b.Top - label.Top)).First();
                steps.Add(label.Text + " " + box.Text);
            }
            // 300 is out of range, so Get Color sets an error on the red box. Submit then leaves
            // DialogResult at None, and a non-number does the same.
            red.Text = "300";
            Ui.Get<Button>(dialog, "getClrBtn").PerformClick();
            steps.Add(Ui.Get<ErrorProvider>(dialog, "colorGenError").GetError(red));
            Ui.Get<Button>(dialog, "Submit").PerformClick();
            steps.Add(dialog.DialogResult.ToString());
            red.Text = "many";
            Ui.Get<Button>(dialog, "Submit").PerformClick();
            steps.Add(dialog.DialogResult.ToString());
            (red.Text, green.Text, blue.Text) = ("10", "20", "30");
            Ui.Get<Button>(dialog, "getClrBtn").PerformClick();
            steps.Add(Ui.Get<Panel>(dialog, "pnlSelectedScrn").BackColor.ToString());
            Ui.Get<Button>(dialog, "Submit").PerformClick();
        };
        // The picker is opened again and cancelled: the colour picked before stays.
        Action<Form> pickThenCancel = dialog =>
        {
            // The first picker this opens is answered by select.
            Ui.Get<Button>(dialog, "colorSelectButton").PerformClick();
            // Settings opens the picker a second time, and the third answer cancels it. It then
            // sets FOV 60 and presses OK.
            Ui.Settings("60", pickColor: true)(dialog);
        };
        // Answers go to dialogs in the order they open: settings, the first picker, then the
        // second picker.
        Ui.Camera(form, 500, pickThenCancel, select, Ui.Press(DialogResult.Cancel));

        Assert.Equal(new[] { "{Width=282, Height=189}", $"Red: {clicked.R} G: {clicked.G} B: {clicked.B}", "Red " + clicked.R, "Green " + clicked.G, "Blue " + clicked.B, "All colors must be a value between 0 and 255!", "None", "None",
            "Color [A=255, R=10, G=20, B=30]" }, steps);
        // If green equalled blue, green and blue boxes placed by the wrong labels would still
        // pass.
        Assert.NotEqual(clicked.G, clicked.B);
        // The camera keeps 10,20,30 from the first picker even though the second one was
        // cancelled.
        Assert.Equal(Color.FromArgb(10, 20, 30).ToArgb(), Assert.Single(Cameras).getColor().ToArgb());
    }

    [Fact]
    public void ToggleCamerasSwitchesACameraOffAndOnByItsDot()
    {
        Ui.Room(form);
        Ui.Camera(form, 500, Ui.Settings("90"));
        Ui.Menu(form, "camToggleBtn");
        Assert.True(Ui.Get<Label>(form, "camToggleLabel").Visible);
        // 503,198 is a few pixels off the camera's dot at 500,200 and still hits it.
        Ui.Click(form, 503, 198);
        Assert.False(Cameras[0].getActiveState());
        // While the camera is off, its side line through 600,300 is no longer drawn.
        Assert.Equal(form.BackColor.ToArgb(), Pixel(600, 300).ToArgb());
        Ui.Click(form, 500, 200);
        Assert.True(Cameras[0].getActiveState());
        // Leaving toggle mode brings back the default label.
        Ui.Menu(form, "camToggleBtn");
        Assert.True(Ui.Get<Label>(form, "defLabel").Visible);
    }

    [Fact]
    public void ViewModeSwitchesBetweenSideLinesAndCompleteVision()
    {
        Ui.Room(form);
        Ui.Camera(form, 500, Ui.Settings("90"));
        // 500,300 lies straight below the camera, between its side lines, so the line view leaves
        // it the background colour.
        Assert.Equal(form.BackColor.ToArgb(), Pixel(500, 300).ToArgb());
        Ui.Menu(form, "viewModeBtn");
        Assert.True(Ui.Get<Label>(form, "polygonLabel").Visible);
        // Complete vision fills the region, so the same pixel turns red.
        Assert.Equal(Color.Red.ToArgb(), Pixel(500, 300).ToArgb());
        Ui.Menu(form, "viewModeBtn");
        Assert.True(Ui.Get<Label>(form, "lineViewLabel").Visible);
        Assert.Equal(form.BackColor.ToArgb(), Pixel(500, 300).ToArgb());
    }

    [Fact]
    public void AWallDrawnAfterACameraKeepsItsFilledView()
    {
        Ui.Room(form);
        Ui.Camera(form, 500, Ui.Settings("90"));
        Ui.Menu(form, "EnterDrawBtn");
        // The new wall crosses the view at y 380, below the checked pixel 500,300.
        Ui.Click(form, 400, 380);
        Ui.Click(form, 600, 380);
        Ui.Walls(form, new Point(400, 380), new Point(600, 380));
        Ui.Menu(form, "viewModeBtn");
        Assert.Equal(Color.Red.ToArgb(), Pixel(500, 300).ToArgb());
    }
}
