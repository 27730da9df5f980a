/*
 * Sets process-wide Windows Forms visual-style and text-rendering defaults, which must happen
 * before any window is created.
 */
namespace EyeCUApp;

static class ApplicationConfiguration
{
    /// <summary>
    ///  Initializes application configuration.
    /// </summary>
    public static void Initialize()
    {
        Application.EnableVisualStyles();
        // False makes controls default to GDI (TextRenderer) text drawing rather than GDI+
        // Graphics.
        Application.SetCompatibleTextRenderingDefault(false);
    }
}
