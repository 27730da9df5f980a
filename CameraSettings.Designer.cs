namespace EyeCUApp
{
    partial class CameraSettings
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
            FOVtb = new TextBox();
            FOVLabel = new Label();
            OKButton = new Button();
            CancelButton = new Button();
            fovInputError = new ErrorProvider(components);
            noDirectionError = new ErrorProvider(components);
            camColorLabel = new Label();
            colorSelectButton = new Button();
            ColorPreview = new Panel();
            ((System.ComponentModel.ISupportInitialize)fovInputError).BeginInit();
            ((System.ComponentModel.ISupportInitialize)noDirectionError).BeginInit();
            SuspendLayout();
            // 
            // FOVtb
            // 
            FOVtb.Location = new Point(171, 30);
            FOVtb.Name = "FOVtb";
            FOVtb.Size = new Size(91, 23);
            FOVtb.TabIndex = 0;
            FOVtb.Text = "30";
            // 
            // FOVLabel
            // 
            FOVLabel.AutoSize = true;
            FOVLabel.Location = new Point(12, 33);
            FOVLabel.Name = "FOVLabel";
            FOVLabel.Size = new Size(129, 15);
            FOVLabel.TabIndex = 1;
            FOVLabel.Text = "Camera FOV (Degrees):";
            // 
            // OKButton
            // 
            OKButton.Location = new Point(29, 143);
            OKButton.Name = "OKButton";
            OKButton.Size = new Size(75, 23);
            OKButton.TabIndex = 2;
            OKButton.Text = "OK";
            OKButton.UseVisualStyleBackColor = true;
            OKButton.Click += OKButton_Click;
            // 
            // CancelButton
            // 
            CancelButton.Location = new Point(171, 143);
            CancelButton.Name = "CancelButton";
            CancelButton.Size = new Size(75, 23);
            CancelButton.TabIndex = 3;
            CancelButton.Text = "Cancel";
            CancelButton.UseVisualStyleBackColor = true;
            CancelButton.Click += CancelButton_Click;
            // 
            // fovInputError
            // 
            fovInputError.ContainerControl = this;
            // 
            // noDirectionError
            // 
            noDirectionError.ContainerControl = this;
            // 
            // camColorLabel
            // 
            camColorLabel.AutoSize = true;
            camColorLabel.Location = new Point(12, 89);
            camColorLabel.Name = "camColorLabel";
            camColorLabel.Size = new Size(108, 15);
            camColorLabel.TabIndex = 6;
            camColorLabel.Text = "Camera FOV Color:";
            // 
            // colorSelectButton
            // 
            colorSelectButton.Location = new Point(126, 85);
            colorSelectButton.Name = "colorSelectButton";
            colorSelectButton.Size = new Size(91, 23);
            colorSelectButton.TabIndex = 7;
            colorSelectButton.Text = "Select...";
            colorSelectButton.UseVisualStyleBackColor = true;
            colorSelectButton.Click += colorSelectButton_Click;
            // 
            // ColorPreview
            // 
            ColorPreview.Location = new Point(225, 85);
            ColorPreview.Name = "ColorPreview";
            ColorPreview.Size = new Size(21, 23);
            ColorPreview.TabIndex = 8;
            // 
            // CameraSettings
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(287, 179);
            Controls.Add(ColorPreview);
            Controls.Add(colorSelectButton);
            Controls.Add(camColorLabel);
            Controls.Add(CancelButton);
            Controls.Add(OKButton);
            Controls.Add(FOVLabel);
            Controls.Add(FOVtb);
            Name = "CameraSettings";
            Text = "Initial Camera Settings";
            ((System.ComponentModel.ISupportInitialize)fovInputError).EndInit();
            ((System.ComponentModel.ISupportInitialize)noDirectionError).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private TextBox FOVtb;
        private Label FOVLabel;
        private Button OKButton;
        private Button CancelButton;
        private ErrorProvider fovInputError;
        private ErrorProvider noDirectionError;
        private Label camColorLabel;
        private Button colorSelectButton;
        private Panel ColorPreview;
    }
}
