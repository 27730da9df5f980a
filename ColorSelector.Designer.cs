namespace EyeCUApp
{
    partial class ColorSelector
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ColorSelector));
            label1 = new Label();
            pictureBox1 = new PictureBox();
            RGBValues = new Label();
            RGBPreviewer = new Label();
            selectGB = new GroupBox();
            getClrBtn = new Button();
            pnlSelectedScrn = new Panel();
            tbGrn = new TextBox();
            tbBlue = new TextBox();
            tbRed = new TextBox();
            blueLabel = new Label();
            greenLabel = new Label();
            redLabel = new Label();
            Submit = new Button();
            colorGenError = new ErrorProvider(components);
            ((System.ComponentModel.ISupportInitialize)pictureBox1).BeginInit();
            selectGB.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)colorGenError).BeginInit();
            SuspendLayout();
            // 
            // label1
            // 
            label1.Dock = DockStyle.Top;
            label1.Font = new Font("Segoe UI", 15F);
            label1.Location = new Point(0, 0);
            label1.Name = "label1";
            label1.Size = new Size(384, 34);
            label1.TabIndex = 0;
            label1.Text = "Choose Your Color";
            label1.TextAlign = ContentAlignment.BottomCenter;
            // 
            // pictureBox1
            // 
            pictureBox1.Image = (Image)resources.GetObject("pictureBox1.Image");
            pictureBox1.Location = new Point(46, 55);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new Size(282, 189);
            pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
            pictureBox1.TabIndex = 1;
            pictureBox1.TabStop = false;
            pictureBox1.MouseDown += PBMouseDown;
            pictureBox1.MouseMove += PBMouseMove;
            // 
            // RGBValues
            // 
            RGBValues.Location = new Point(46, 247);
            RGBValues.Name = "RGBValues";
            RGBValues.Size = new Size(216, 23);
            RGBValues.TabIndex = 2;
            RGBValues.Text = "label2";
            // 
            // RGBPreviewer
            // 
            RGBPreviewer.Location = new Point(277, 247);
            RGBPreviewer.Name = "RGBPreviewer";
            RGBPreviewer.Size = new Size(45, 23);
            RGBPreviewer.TabIndex = 3;
            // 
            // selectGB
            // 
            selectGB.Controls.Add(getClrBtn);
            selectGB.Controls.Add(pnlSelectedScrn);
            selectGB.Controls.Add(tbGrn);
            selectGB.Controls.Add(tbBlue);
            selectGB.Controls.Add(tbRed);
            selectGB.Controls.Add(blueLabel);
            selectGB.Controls.Add(greenLabel);
            selectGB.Controls.Add(redLabel);
            selectGB.Location = new Point(15, 267);
            selectGB.Name = "selectGB";
            selectGB.Size = new Size(357, 153);
            selectGB.TabIndex = 4;
            selectGB.TabStop = false;
            selectGB.Text = "Selected Color";
            // 
            // getClrBtn
            // 
            getClrBtn.Location = new Point(31, 115);
            getClrBtn.Name = "getClrBtn";
            getClrBtn.Size = new Size(114, 23);
            getClrBtn.TabIndex = 7;
            getClrBtn.Text = "Generate Color";
            getClrBtn.UseVisualStyleBackColor = true;
            getClrBtn.Click += getClrBtn_Click;
            // 
            // pnlSelectedScrn
            // 
            pnlSelectedScrn.Location = new Point(171, 17);
            pnlSelectedScrn.Name = "pnlSelectedScrn";
            pnlSelectedScrn.Size = new Size(170, 92);
            pnlSelectedScrn.TabIndex = 6;
            // 
            // tbGrn
            // 
            tbGrn.Location = new Point(65, 86);
            tbGrn.Name = "tbGrn";
            tbGrn.Size = new Size(100, 23);
            tbGrn.TabIndex = 5;
            // 
            // tbBlue
            // 
            tbBlue.Location = new Point(65, 52);
            tbBlue.Name = "tbBlue";
            tbBlue.Size = new Size(100, 23);
            tbBlue.TabIndex = 4;
            // 
            // tbRed
            // 
            tbRed.Location = new Point(65, 17);
            tbRed.Name = "tbRed";
            tbRed.Size = new Size(100, 23);
            tbRed.TabIndex = 3;
            // 
            // blueLabel
            // 
            blueLabel.AutoSize = true;
            blueLabel.Location = new Point(6, 53);
            blueLabel.Name = "blueLabel";
            blueLabel.Size = new Size(30, 15);
            blueLabel.TabIndex = 2;
            blueLabel.Text = "Blue";
            // 
            // greenLabel
            // 
            greenLabel.AutoSize = true;
            greenLabel.Location = new Point(6, 89);
            greenLabel.Name = "greenLabel";
            greenLabel.Size = new Size(38, 15);
            greenLabel.TabIndex = 1;
            greenLabel.Text = "Green";
            // 
            // redLabel
            // 
            redLabel.AutoSize = true;
            redLabel.Location = new Point(6, 19);
            redLabel.Name = "redLabel";
            redLabel.Size = new Size(27, 15);
            redLabel.TabIndex = 0;
            redLabel.Text = "Red";
            // 
            // Submit
            // 
            Submit.Location = new Point(158, 426);
            Submit.Name = "Submit";
            Submit.Size = new Size(75, 23);
            Submit.TabIndex = 5;
            Submit.Text = "Done";
            Submit.UseVisualStyleBackColor = true;
            Submit.Click += DonePressed;
            // 
            // colorGenError
            // 
            colorGenError.ContainerControl = this;
            // 
            // ColorSelector
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(384, 461);
            Controls.Add(Submit);
            Controls.Add(selectGB);
            Controls.Add(RGBPreviewer);
            Controls.Add(RGBValues);
            Controls.Add(pictureBox1);
            Controls.Add(label1);
            Name = "ColorSelector";
            Text = "Color Selector";
            ((System.ComponentModel.ISupportInitialize)pictureBox1).EndInit();
            selectGB.ResumeLayout(false);
            selectGB.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)colorGenError).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private Label label1;
        private PictureBox pictureBox1;
        private Label RGBValues;
        private Label RGBPreviewer;
        private GroupBox selectGB;
        private Label greenLabel;
        private Label redLabel;
        private Panel pnlSelectedScrn;
        private TextBox tbGrn;
        private TextBox tbBlue;
        private TextBox tbRed;
        private Label blueLabel;
        private Button Submit;
        private Button getClrBtn;
        private ErrorProvider colorGenError;

    }
}
