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
}
