namespace EyeCUApp;

using System.ComponentModel;
using System.Windows.Forms;

public partial class ColorSelector : Form
{
    /*
    Accessors and Mutators
     */
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public int Red { get; set; }

    /// <summary>
    /// Hidden stops the designer serialising the chosen colour channels into generated code.
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public int Green { get; set; }
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public int Blue { get; set; }
}
