using System.Reflection;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace EyeCUApp.Tests;

/// <summary>
/// Drives the program as a user would: the main form as EyeCUMain.Main makes it, its menu items,
/// its mouse handlers, and its modal dialogs answered from a timer while they are open.
/// </summary>
static class Ui
{
    const BindingFlags All = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;
    static bool answering;
    static readonly string[] paintFlags = { "readIn", "newPoint", "pointsSelected", "dupPoint", "newEdge", "pointsChanged", "newCam", "clearFlag", "delRefresh", "camToggled", "fovToggle" };

    /// <summary>
    /// What Main does before Application.Run, then the form shown. Handle access from another
    /// thread throws, so a redraw that run() does not hand to the form's thread is never served.
    /// </summary>
    public static EyeCUMainForm Start()
    {
        Control.CheckForIllegalCrossThreadCalls = true;
        ApplicationConfiguration.Initialize();
        EyeCUMainForm form = new EyeCUMainForm();
        form.Show();
        Settle(form);
        return form;
    }

    /// <summary>Closes the form without the unsaved-work question, which ends its thread.</summary>
    public static void Close(Form form)
    {
        Settle(form);
        Set(form, "dirtyFlag", false);
        form.Close();
    }

    static FieldInfo Field(Type type, string name) => type.GetField(name, All) ?? Field(type.BaseType, name);
    public static T Get<T>(object o, string name) => (T)Field(o.GetType(), name).GetValue(o);
    public static void Set(object o, string name, object value) => Field(o.GetType(), name).SetValue(o, value);
    public static object Call(object o, string name, params object[] args) => o.GetType().GetMethod(name, All).Invoke(o, args);

    /// <summary>Waits until run() and the paint handler have served every redraw flag.</summary>
    public static void Settle(Form form)
    {
        DateTime end = DateTime.Now.AddSeconds(10);
        while (paintFlags.Any(flag => Get<bool>(form, flag)))
        {
            if (DateTime.Now > end)
                throw new TimeoutException("Not redrawn: " + string.Join(", ", paintFlags.Where(flag => Get<bool>(form, flag))));
            Application.DoEvents();
            Thread.Sleep(5);
        }
        Application.DoEvents();
    }

    public static void Menu(Form form, string item) => Guard(() =>
    {
        Get<ToolStripMenuItem>(form, item).PerformClick();
        Settle(form);
    });

    public static void Mouse(Form form, string handler, int x, int y) => Guard(() =>
    {
        Call(form, handler, form, new MouseEventArgs(MouseButtons.Left, 1, x, y, 0));
        Settle(form);
    });

    /// <summary>Outside Answer, a dialog is not expected: it is cancelled and the step fails.</summary>
    static void Guard(Action call)
    {
        if (answering)
        {
            call();
            return;
        }
        List<string> seen = Answer(call);
        if (seen.Count > 0)
            throw new InvalidOperationException("Unexpected dialog: " + string.Join(" | ", seen));
    }

    public static void Click(Form form, int x, int y) => Mouse(form, "ClickHandler", x, y);

    /// <summary>Clicks each point twice in turn: a wall from each point to the next.</summary>
    public static void Walls(Form form, params Point[] path)
    {
        for (int i = 0; i + 1 < path.Length; i++)
        {
            Click(form, path[i].X, path[i].Y);
            Click(form, path[i + 1].X, path[i + 1].Y);
        }
    }

    /// <summary>
    /// Runs call; each modal dialog that opens meanwhile gets the next answer, and one past the
    /// answers is cancelled. An answer runs from the dialog's own loop, so it may open another
    /// dialog. Returns what the dialogs said: a message box's text, else the title.
    /// </summary>
    public static List<string> Answer(Action call, params Action<Form>[] answers)
    {
        List<string> seen = new List<string>();
        Queue<Action<Form>> queue = new Queue<Action<Form>>(answers);
        HashSet<Form> done = new HashSet<Form>();
        using System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
        timer.Tick += (s, e) =>
        {
            Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible && !done.Contains(f));
            if (dialog == null)
                return;
            done.Add(dialog);
            seen.Add(dialog.GetType().Name == "MessageBoxForm" ? Get<string>(dialog, "msgbox_text") : dialog.Text);
            Action<Form> answer = queue.Count > 0 ? queue.Dequeue() : Press(DialogResult.Cancel);
            dialog.BeginInvoke(new Action(() => answer(dialog)));
        };
        timer.Start();
        answering = true;
        try
        {
            call();
        }
        finally
        {
            answering = false;
            timer.Stop();
        }
        return seen;
    }

    public static Action<Form> Press(DialogResult result) => dialog => dialog.DialogResult = result;

    /// <summary>Fills Initial Camera Settings, opens its Color Selector when asked, presses OK.</summary>
    public static Action<Form> Settings(string fov, bool pickColor = false) => dialog =>
    {
        Get<TextBox>(dialog, "FOVtb").Text = fov;
        if (pickColor)
            Get<Button>(dialog, "colorSelectButton").PerformClick();
        Get<Button>(dialog, "OKButton").PerformClick();
    };

    /// <summary>Types red, green and blue into the Color Selector and presses Done.</summary>
    public static Action<Form> Color(int red, int green, int blue) => dialog =>
    {
        Get<TextBox>(dialog, "tbRed").Text = red.ToString();
        Get<TextBox>(dialog, "tbGrn").Text = green.ToString();
        Get<TextBox>(dialog, "tbBlue").Text = blue.ToString();
        Get<Button>(dialog, "Submit").PerformClick();
    };

    /// <summary>Types a path into a Save or Open dialog and presses its button.</summary>
    public static Action<Form> FileName(string path) => dialog =>
    {
        object owner = Get<object>(dialog, "owner");
        Get<ComboBox>(owner, "fileNameComboBox").Text = path;
        Get<Button>(owner, "openSaveButton").PerformClick();
    };

    /// <summary>A closed room of four walls, 300,200 to 700,500, drawn in drawing mode.</summary>
    public static void Room(Form form)
    {
        Menu(form, "EnterDrawBtn");
        Point[] corners = { new Point(300, 200), new Point(700, 200), new Point(700, 500), new Point(300, 500) };
        foreach (Point p in corners)
            Click(form, p.X, p.Y);
        Walls(form, corners[0], corners[1], corners[2], corners[3], corners[0]);
    }

    /// <summary>A camera at x on the room's top wall, placed through Create Camera(s).</summary>
    public static List<string> Camera(Form form, int x, params Action<Form>[] answers) => Camera(form, x, 200, answers);

    /// <summary>A camera at x,y on a wall, placed through Create Camera(s).</summary>
    public static List<string> Camera(Form form, int x, int y, params Action<Form>[] answers)
    {
        Menu(form, "CameraCreatorBtn");
        return Answer(() => Click(form, x, y), answers);
    }
}
