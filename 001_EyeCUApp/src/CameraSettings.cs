namespace EyeCUApp;

using System.ComponentModel;

public partial class CameraSettings : Form
{
    /*
    Accessors and Mutators
     */
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public int camRed { get; set; }
    /// <summary>
    /// Hidden keeps the designer from writing these runtime values into the form's generated code.
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public int camGreen { get; set; }
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public int camBlue { get; set; }
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public int FOV { get; set; }
}
