namespace EyeCUApp;

class EyeCUMain
{
    static void Main()
    {
        // To customize application configuration such as set high DPI settings or default font,
        // see https://aka.ms/applicationconfiguration.
        ApplicationConfiguration.Initialize();

        // The main form owns the session; Run returns once it closes.
        EyeCUMainForm view = new EyeCUMainForm();

        Application.Run(view);
    }
}
