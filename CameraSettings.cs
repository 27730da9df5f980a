using System.ComponentModel;
using Button = System.Windows.Forms.Button;
using Label = System.Windows.Forms.Label;
using TextBox = System.Windows.Forms.TextBox;

namespace EyeCUApp
{
    public partial class CameraSettings : Form
    {
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int FOV
        {
            // Convert.ToInt32 throws on non-numeric text, so read this only after OKButton_Click
            // has accepted the input.
            get { return Convert.ToInt32(FOVtb.Text); }
            set { FOVtb.Text = value.ToString(); }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int camRed { get; set; }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int camGreen { get; set; }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int camBlue { get; set; }

        private Boolean clrdlgopened;

    

        public CameraSettings()
        {
            InitializeComponent();
            FOVtb.Text = "30"; //making default FOV 30 degs
            ColorPreview.BackColor = Color.FromArgb(255, 0, 0);
            clrdlgopened = false; //colors should be preselected
        }

        //to collect the outputs for the program
        private void OKButton_Click(object sender, EventArgs e)
        {

            // Blank and "0" get the "cannot leave blank" message before parsing, so zero never
            // reaches the range check.
            if (FOVtb.Text == "" || FOVtb.Text == "0")
            {
                fovInputError.SetError(FOVtb, "You cannot leave this blank!");
                FOVtb.Focus();
            }
            else if (Int32.TryParse(FOVtb.Text, out Int32 num))
            {
                // Valid FOV is 1 to 180 inclusive; for example 181 or -5 shows the range error and
                // keeps the dialog open.
                if (num > 0 && num <= 180) { //making sure the fov inputted is between two numbers
                    // If the colour picker was never opened the colour properties are still 0, so
                    // red is written here to match the preview.
                    if (clrdlgopened != true) //and the color stays default
                    {
                        camRed = 255;
                        camGreen = 0;
                        camBlue = 0;
                    }
                    // Setting DialogResult closes the modal dialog and returns OK to the caller.
                    DialogResult = DialogResult.OK;
                }
                else
                {
                    fovInputError.SetError(FOVtb, "Invalid FOV inputted! The value must be between 1 and 180.");
                    FOVtb.Focus();
                }
            }
            else MessageBox.Show("You must input a valid FOV to create the camera! (1-180)");
            


        }

        //what happens if cancel button is pressed right here
        private void CancelButton_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void colorSelectButton_Click(object sender, EventArgs e)
        {
            using ColorSelector dialog = new ColorSelector(); //opens up the new form for color selection
            // Passing the current values lets the picker open showing the last chosen colour.
            dialog.Red = camRed; //stores previous values to pass in
            dialog.Green = camGreen;
            dialog.Blue = camBlue;
            dialog.ShowDialog();
            if (dialog.DialogResult == DialogResult.OK)
            {
                camRed = dialog.Red;
                camGreen = dialog.Green;
                camBlue = dialog.Blue;
                ColorPreview.BackColor = Color.FromArgb(dialog.Red, dialog.Green, dialog.Blue); //changes the preview
            }
            else if (!clrdlgopened)
            {
                // Cancelling or closing the picker at its first opening stores the preview's red;
                // later, the colour stored before stays, as the preview shows.
                camRed = 255;
                camGreen = 0;
                camBlue = 0;
            }
            // Set on every opening so OK keeps the picker's result instead of forcing red.
            clrdlgopened = true;
        }
    }


}
