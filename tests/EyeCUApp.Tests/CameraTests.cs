namespace EyeCUApp.Tests;

public class CameraTests : IDisposable
{
    readonly EyeCUMainForm form = Ui.Start();

    public void Dispose() => Ui.Close(form);

    Color Pixel(int x, int y) => Ui.Get<Bitmap>(form, "ECUbtm").GetPixel(x, y);

    [Fact]
    public void AWallDrawnAfterACameraKeepsItsFilledView()
    {
        Ui.Room(form);
        Ui.Camera(form, 500, Ui.Settings("90"));
        Ui.Menu(form, "EnterDrawBtn");
        Ui.Click(form, 400, 380);
        Ui.Click(form, 600, 380);
        Ui.Walls(form, new Point(400, 380), new Point(600, 380));
        Ui.Menu(form, "viewModeBtn");
        Assert.Equal(Color.Red.ToArgb(), Pixel(500, 300).ToArgb());
    }
}
