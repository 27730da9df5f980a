using System.ComponentModel;

namespace EyeCUApp
{
    public partial class ColorSelector : Form
    {
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int Red
        {
            // Throws if the box holds non-numeric text; DonePressed checks this before returning
            // OK.
            get { return Convert.ToInt32(tbRed.Text); }
            set { tbRed.Text = value.ToString(); }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int Green
        {
            get { return Convert.ToInt32(tbGrn.Text); }
            set { tbGrn.Text = value.ToString(); }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int Blue
        {
            get { return Convert.ToInt32(tbBlue.Text); }
            set { tbBlue.Text = value.ToString(); }
        }
        public ColorSelector()
        {
            InitializeComponent();
        }

        //when the mouse hoovers over a color, shows it and their numbers
        private void PBMouseMove(object sender, MouseEventArgs e)
        {
            //setting some basic values
            Bitmap bmp = (Bitmap)pictureBox1.Image;
            // A drag that leaves the picture keeps sending moves from outside it.
            if (!pictureBox1.ClientRectangle.Contains(e.Location))
                return;
            // Mouse coordinates are scaled to the stretched image's pixels.
            Color c = bmp.GetPixel(e.X * bmp.Width / pictureBox1.Width, e.Y * bmp.Height / pictureBox1.Height);
            RGBPreviewer.BackColor = c;
            RGBValues.Text = "Red: " + c.R + " G: " + c.G + " B: " + c.B;
        }

        private void PBMouseDown(object sender, MouseEventArgs e)
        {
            Bitmap bmp = (Bitmap)pictureBox1.Image;
            // Clicking copies the pixel into the text boxes so Done returns exactly that colour.
            Color c = bmp.GetPixel(e.X * bmp.Width / pictureBox1.Width, e.Y * bmp.Height / pictureBox1.Height);
            tbRed.Text = c.R.ToString();
            tbGrn.Text = c.G.ToString();
            tbBlue.Text = c.B.ToString();
            pnlSelectedScrn.BackColor = c;
        }

        //gets the inputted numbers and puts them on the right side panel
        private void getClrBtn_Click(object sender, EventArgs e)
        {
            Color c;
            try
            { 
                // Color.FromArgb throws for values outside 0 to 255 and Convert.ToInt32 throws on
                // bad text, so both land in the catch.
                c = Color.FromArgb(Convert.ToInt32(tbRed.Text), Convert.ToInt32(tbGrn.Text), Convert.ToInt32(tbBlue.Text));
                pnlSelectedScrn.BackColor = c;
            }
            catch {
                colorGenError.SetError(tbRed, "All colors must be a value between 0 and 255!");
                tbRed.Focus();
            }
        }

        //to determine if the form will pass back data to the original color
        //boots dialogue box off
        private void DonePressed(object sender, EventArgs e)
        {

            Color c;
            try
            {
                // Validates all three values together before any property is written back.
                c = Color.FromArgb(Convert.ToInt32(tbRed.Text), Convert.ToInt32(tbGrn.Text), Convert.ToInt32(tbBlue.Text));
                pnlSelectedScrn.BackColor = c;
                Red = Convert.ToInt32(tbRed.Text);
                Green = Convert.ToInt32(tbGrn.Text);
                Blue = Convert.ToInt32(tbBlue.Text);
                // DialogResult is set only after a valid colour, so a failed check leaves the
                // picker open.
                DialogResult = DialogResult.OK;
            }
            catch
            {
                colorGenError.SetError(Submit, "All colors must be a value between 0 and 255!");
            }
        }
    }
}
