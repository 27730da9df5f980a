namespace EyeCUApp.Tests;

public class StatisticsTests : IDisposable
{
    readonly EyeCUMainForm form = Ui.Start();

    public void Dispose() => Ui.Close(form);

    string[] Stats() => new[] { "buildAreaNumlabel", "camAreaNumLabel", "coverageNumLabel" }.Select(l => Ui.Get<Label>(form, l).Text).ToArray();

    [Fact]
    public void AClosedRoomWithACameraGivesItsAreasAndCoverage()
    {
        // Drawn right after the start; the camera's colour shares red and green with the
        // background, so only its blue sets it apart.
        Ui.Room(form);
        Ui.Camera(form, 500, Ui.Settings("90", pickColor: true), Ui.Color(form.BackColor.R, form.BackColor.G, 0));
        Ui.Menu(form, "viewModeBtn");
        Ui.Menu(form, "globalStatsBtn");
        Assert.Equal(new[] { "113100", "79606", "70%" }, Stats());
        Assert.True(Ui.Get<GroupBox>(form, "statsBox").Visible);
    }

    [Fact]
    public void AViewInTheFirstOfTwoFloorSpansInARowIsCounted()
    {
        // A U-shaped building: rows 400 to 600 cross its left arm, then its right arm. The camera
        // on the left wall looks at the left arm's inner wall, which is drawn first.
        Point[] outline = { new Point(400, 600), new Point(400, 400), new Point(600, 400), new Point(600, 600), new Point(800, 600), new Point(800, 200), new Point(200, 200), new Point(200, 600) };
        Ui.Menu(form, "EnterDrawBtn");
        foreach (Point p in outline)
            Ui.Click(form, p.X, p.Y);
        Ui.Walls(form, outline.Append(outline[0]).ToArray());
        Ui.Camera(form, 200, 500, Ui.Settings("20"));
        Ui.Menu(form, "viewModeBtn");
        Ui.Menu(form, "globalStatsBtn");
        Assert.Equal(new[] { "188115", "6551", "3%" }, Stats());
    }

    [Fact]
    public void StatisticsAreRefusedOutsideCompleteVisionAndForAnOpenOutline()
    {
        Ui.Room(form);
        Assert.StartsWith("Cannot display statistics if you're not viewing the cameras' full FOV!", Assert.Single(Ui.Answer(() => Ui.Menu(form, "globalStatsBtn"))));
        Ui.Menu(form, "deleteEdgeBtn");
        Ui.Answer(() => Ui.Click(form, 400, 200), Ui.Press(DialogResult.OK));
        Ui.Menu(form, "viewModeBtn");
        Assert.StartsWith("Your building is not a polygon", Assert.Single(Ui.Answer(() => Ui.Menu(form, "globalStatsBtn"))));
        Assert.False(Ui.Get<GroupBox>(form, "statsBox").Visible);
    }
}
