/*
 * Checks the form as Ui.Start opens it: the main menu's six top-level items in order, and the
 * default dragging mode shown by its label.
 */
namespace EyeCUApp.Tests;

public class StartTests : IDisposable
{
    readonly EyeCUMainForm form = Ui.Start();

    public void Dispose() => Ui.Close(form);

    [Fact]
    public void MainOpensTheFormWithItsSixMenusInTheDefaultMode()
    {
        MenuStrip menu = Ui.Get<MenuStrip>(form, "MainBuildMenu");
        Assert.Equal(new[] { "File", "Build", "Delete", "Camera", "Toggle FOV View Mode", "Display Global Statistics" },
            menu.Items.Cast<ToolStripItem>().Select(item => item.Text));
        Assert.True(Ui.Get<Label>(form, "defLabel").Visible);
        Assert.Equal("Default (Dragging)", Ui.Get<Label>(form, "defLabel").Text);
    }
}
