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
        Assert.Equal(new[] { "113100", "79599", "70%" }, Stats());
        Assert.True(Ui.Get<GroupBox>(form, "statsBox").Visible);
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
