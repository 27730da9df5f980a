namespace EyeCUApp
{
	partial class EyeCUMainForm
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.MainBuildMenu = new System.Windows.Forms.MenuStrip();
			this.FileBtn = new System.Windows.Forms.ToolStripMenuItem();
			this.NewBtn = new System.Windows.Forms.ToolStripMenuItem();
			this.saveBtn = new System.Windows.Forms.ToolStripMenuItem();
			this.loadPlanToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.BuildMenu = new System.Windows.Forms.ToolStripMenuItem();
			this.EnterDrawBtn = new System.Windows.Forms.ToolStripMenuItem();
			this.ExitDrawBtn = new System.Windows.Forms.ToolStripMenuItem();
			this.delMenuBtn = new System.Windows.Forms.ToolStripMenuItem();
			this.deleteCamBtn = new System.Windows.Forms.ToolStripMenuItem();
			this.deleteVertexBtn = new System.Windows.Forms.ToolStripMenuItem();
			this.deleteEdgeBtn = new System.Windows.Forms.ToolStripMenuItem();
			this.exitDelBtn = new System.Windows.Forms.ToolStripMenuItem();
			this.CameraMenuBtn = new System.Windows.Forms.ToolStripMenuItem();
			this.CameraCreatorBtn = new System.Windows.Forms.ToolStripMenuItem();
			this.camToggleBtn = new System.Windows.Forms.ToolStripMenuItem();
			this.exitCamPlacementBtn = new System.Windows.Forms.ToolStripMenuItem();
			this.viewModeBtn = new System.Windows.Forms.ToolStripMenuItem();
			this.globalStatsBtn = new System.Windows.Forms.ToolStripMenuItem();
			this.colorDialog1 = new System.Windows.Forms.ColorDialog();
			this.colorDialog2 = new System.Windows.Forms.ColorDialog();
			this.labelIndicator = new System.Windows.Forms.Label();
			this.fdLabel = new System.Windows.Forms.Label();
			this.cdLabel = new System.Windows.Forms.Label();
			this.camDelLabel = new System.Windows.Forms.Label();
			this.wallDelLabel = new System.Windows.Forms.Label();
			this.vertDelLabel = new System.Windows.Forms.Label();
			this.defLabel = new System.Windows.Forms.Label();
			this.camToggleLabel = new System.Windows.Forms.Label();
			this.viewModeIndicator = new System.Windows.Forms.Label();
			this.lineViewLabel = new System.Windows.Forms.Label();
			this.polygonLabel = new System.Windows.Forms.Label();
			this.statsBox = new System.Windows.Forms.GroupBox();
			this.coverageNumLabel = new System.Windows.Forms.Label();
			this.camAreaNumLabel = new System.Windows.Forms.Label();
			this.buildAreaNumlabel = new System.Windows.Forms.Label();
			this.coverageLabel = new System.Windows.Forms.Label();
			this.camAreaLabel = new System.Windows.Forms.Label();
			this.buildAreaLabel = new System.Windows.Forms.Label();
			this.MainBuildMenu.SuspendLayout();
			this.statsBox.SuspendLayout();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(10, 20);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(0, 15);
			this.label1.TabIndex = 1;
			this.label1.Visible = false;
			// 
			// MainBuildMenu
			// 
			this.MainBuildMenu.ImageScalingSize = new System.Drawing.Size(20, 20);
			this.MainBuildMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.FileBtn,
			this.BuildMenu,
			this.delMenuBtn,
			this.CameraMenuBtn,
			this.viewModeBtn,
			this.globalStatsBtn});
			this.MainBuildMenu.Location = new System.Drawing.Point(0, 0);
			this.MainBuildMenu.Name = "MainBuildMenu";
			this.MainBuildMenu.Size = new System.Drawing.Size(1284, 24);
			this.MainBuildMenu.TabIndex = 2;
			this.MainBuildMenu.Text = "menuStrip1";
			// 
			// FileBtn
			// 
			this.FileBtn.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.NewBtn,
			this.saveBtn,
			this.loadPlanToolStripMenuItem,
			this.exitToolStripMenuItem});
			this.FileBtn.Name = "FileBtn";
			this.FileBtn.Size = new System.Drawing.Size(37, 20);
			this.FileBtn.Text = "File";
			// 
			// NewBtn
			// 
			this.NewBtn.Name = "NewBtn";
			this.NewBtn.Size = new System.Drawing.Size(167, 22);
			this.NewBtn.Text = "New";
			this.NewBtn.Click += new System.EventHandler(this.NewBtnClicked);
			// 
			// saveBtn
			// 
			this.saveBtn.Name = "saveBtn";
			this.saveBtn.Size = new System.Drawing.Size(167, 22);
			this.saveBtn.Text = "Save Current Plan";
			this.saveBtn.Click += new System.EventHandler(this.WritePlanToFile);
			// 
			// loadPlanToolStripMenuItem
			// 
			this.loadPlanToolStripMenuItem.Name = "loadPlanToolStripMenuItem";
			this.loadPlanToolStripMenuItem.Size = new System.Drawing.Size(167, 22);
			this.loadPlanToolStripMenuItem.Text = "Load Plan";
			this.loadPlanToolStripMenuItem.Click += new System.EventHandler(this.GetPlanFromFile);
			// 
			// exitToolStripMenuItem
			// 
			this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
			this.exitToolStripMenuItem.Size = new System.Drawing.Size(167, 22);
			this.exitToolStripMenuItem.Text = "Exit";
			this.exitToolStripMenuItem.Click += new System.EventHandler(this.ExitButtonClick);
			// 
			// BuildMenu
			// 
			this.BuildMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.EnterDrawBtn,
			this.ExitDrawBtn});
			this.BuildMenu.Name = "BuildMenu";
			this.BuildMenu.Size = new System.Drawing.Size(46, 20);
			this.BuildMenu.Text = "Build";
			// 
			// EnterDrawBtn
			// 
			this.EnterDrawBtn.Name = "EnterDrawBtn";
			this.EnterDrawBtn.Size = new System.Drawing.Size(182, 22);
			this.EnterDrawBtn.Text = "Enter Drawing Mode";
			this.EnterDrawBtn.Click += new System.EventHandler(this.DrawingMode);
			// 
			// ExitDrawBtn
			// 
			this.ExitDrawBtn.Name = "ExitDrawBtn";
			this.ExitDrawBtn.Size = new System.Drawing.Size(182, 22);
			this.ExitDrawBtn.Text = "Exit Drawing Mode";
			this.ExitDrawBtn.Click += new System.EventHandler(this.ExitDraw);
			// 
			// delMenuBtn
			// 
			this.delMenuBtn.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.deleteCamBtn,
			this.deleteVertexBtn,
			this.deleteEdgeBtn,
			this.exitDelBtn});
			this.delMenuBtn.Name = "delMenuBtn";
			this.delMenuBtn.Size = new System.Drawing.Size(52, 20);
			this.delMenuBtn.Text = "Delete";
			// 
			// deleteCamBtn
			// 
			this.deleteCamBtn.Name = "deleteCamBtn";
			this.deleteCamBtn.Size = new System.Drawing.Size(169, 22);
			this.deleteCamBtn.Text = "Delete a Camera...";
			this.deleteCamBtn.Click += new System.EventHandler(this.DeleteCameraMode);
			// 
			// deleteVertexBtn
			// 
			this.deleteVertexBtn.Name = "deleteVertexBtn";
			this.deleteVertexBtn.Size = new System.Drawing.Size(169, 22);
			this.deleteVertexBtn.Text = "Delete a Vertex...";
			this.deleteVertexBtn.Click += new System.EventHandler(this.deleteVerticesMode);
			// 
			// deleteEdgeBtn
			// 
			this.deleteEdgeBtn.Name = "deleteEdgeBtn";
			this.deleteEdgeBtn.Size = new System.Drawing.Size(169, 22);
			this.deleteEdgeBtn.Text = "Delete an Edge...";
			this.deleteEdgeBtn.Click += new System.EventHandler(this.deleteEdgesMode);
			// 
			// exitDelBtn
			// 
			this.exitDelBtn.Name = "exitDelBtn";
			this.exitDelBtn.Size = new System.Drawing.Size(169, 22);
			this.exitDelBtn.Text = "Exit Deletion";
			this.exitDelBtn.Click += new System.EventHandler(this.ExitDeletion);
			// 
			// CameraMenuBtn
			// 
			this.CameraMenuBtn.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.CameraCreatorBtn,
			this.camToggleBtn,
			this.exitCamPlacementBtn});
			this.CameraMenuBtn.Name = "CameraMenuBtn";
			this.CameraMenuBtn.Size = new System.Drawing.Size(60, 20);
			this.CameraMenuBtn.Text = "Camera";
			// 
			// CameraCreatorBtn
			// 
			this.CameraCreatorBtn.Name = "CameraCreatorBtn";
			this.CameraCreatorBtn.Size = new System.Drawing.Size(196, 22);
			this.CameraCreatorBtn.Text = "Create Camera(s)";
			this.CameraCreatorBtn.Click += new System.EventHandler(this.CameraDrawingMode);
			// 
			// camToggleBtn
			// 
			this.camToggleBtn.Name = "camToggleBtn";
			this.camToggleBtn.Size = new System.Drawing.Size(196, 22);
			this.camToggleBtn.Text = "Toggle Camera(s)";
			this.camToggleBtn.Click += new System.EventHandler(this.toggleCamMode);
			// 
			// exitCamPlacementBtn
			// 
			this.exitCamPlacementBtn.Name = "exitCamPlacementBtn";
			this.exitCamPlacementBtn.Size = new System.Drawing.Size(196, 22);
			this.exitCamPlacementBtn.Text = "Exit Camera Placement";
			this.exitCamPlacementBtn.Click += new System.EventHandler(this.ExitDraw);
			// 
			// viewModeBtn
			// 
			this.viewModeBtn.Name = "viewModeBtn";
			this.viewModeBtn.Size = new System.Drawing.Size(141, 20);
			this.viewModeBtn.Text = "Toggle FOV View Mode";
			this.viewModeBtn.Click += new System.EventHandler(this.fovViewToggle);
			// 
			// globalStatsBtn
			// 
			this.globalStatsBtn.Name = "globalStatsBtn";
			this.globalStatsBtn.Size = new System.Drawing.Size(143, 20);
			this.globalStatsBtn.Text = "Display Global Statistics";
			this.globalStatsBtn.Click += new System.EventHandler(this.displayGlobalStats);
			// 
			// labelIndicator
			// 
			this.labelIndicator.AutoSize = true;
			this.labelIndicator.Font = new System.Drawing.Font("Segoe UI", 15F);
			this.labelIndicator.Location = new System.Drawing.Point(10, 24);
			this.labelIndicator.Name = "labelIndicator";
			this.labelIndicator.Size = new System.Drawing.Size(143, 28);
			this.labelIndicator.TabIndex = 3;
			this.labelIndicator.Text = "Current Mode: ";
			// 
			// fdLabel
			// 
			this.fdLabel.Font = new System.Drawing.Font("Segoe UI", 15F);
			this.fdLabel.Location = new System.Drawing.Point(169, 24);
			this.fdLabel.Name = "fdLabel";
			this.fdLabel.Size = new System.Drawing.Size(223, 28);
			this.fdLabel.TabIndex = 4;
			this.fdLabel.Text = "Floor Plan Drawing";
			this.fdLabel.Visible = false;
			// 
			// cdLabel
			// 
			this.cdLabel.Font = new System.Drawing.Font("Segoe UI", 15F);
			this.cdLabel.Location = new System.Drawing.Point(169, 24);
			this.cdLabel.Name = "cdLabel";
			this.cdLabel.Size = new System.Drawing.Size(223, 28);
			this.cdLabel.TabIndex = 5;
			this.cdLabel.Text = "Camera Drawing";
			this.cdLabel.Visible = false;
			// 
			// camDelLabel
			// 
			this.camDelLabel.Font = new System.Drawing.Font("Segoe UI", 15F);
			this.camDelLabel.Location = new System.Drawing.Point(169, 24);
			this.camDelLabel.Name = "camDelLabel";
			this.camDelLabel.Size = new System.Drawing.Size(223, 28);
			this.camDelLabel.TabIndex = 6;
			this.camDelLabel.Text = "Camera Deletion";
			this.camDelLabel.Visible = false;
			// 
			// wallDelLabel
			// 
			this.wallDelLabel.Font = new System.Drawing.Font("Segoe UI", 15F);
			this.wallDelLabel.Location = new System.Drawing.Point(169, 24);
			this.wallDelLabel.Name = "wallDelLabel";
			this.wallDelLabel.Size = new System.Drawing.Size(223, 28);
			this.wallDelLabel.TabIndex = 7;
			this.wallDelLabel.Text = "Wall Deletion";
			this.wallDelLabel.Visible = false;
			// 
			// vertDelLabel
			// 
			this.vertDelLabel.Font = new System.Drawing.Font("Segoe UI", 15F);
			this.vertDelLabel.Location = new System.Drawing.Point(169, 24);
			this.vertDelLabel.Name = "vertDelLabel";
			this.vertDelLabel.Size = new System.Drawing.Size(223, 28);
			this.vertDelLabel.TabIndex = 8;
			this.vertDelLabel.Text = "Vertex Deletion";
			this.vertDelLabel.Visible = false;
			// 
			// defLabel
			// 
			this.defLabel.Font = new System.Drawing.Font("Segoe UI", 15F);
			this.defLabel.Location = new System.Drawing.Point(169, 24);
			this.defLabel.Name = "defLabel";
			this.defLabel.Size = new System.Drawing.Size(223, 28);
			this.defLabel.TabIndex = 9;
			this.defLabel.Text = "Default (Dragging)";
			// 
			// camToggleLabel
			// 
			this.camToggleLabel.Font = new System.Drawing.Font("Segoe UI", 15F);
			this.camToggleLabel.Location = new System.Drawing.Point(169, 24);
			this.camToggleLabel.Name = "camToggleLabel";
			this.camToggleLabel.Size = new System.Drawing.Size(223, 28);
			this.camToggleLabel.TabIndex = 10;
			this.camToggleLabel.Text = "Toggling Cameras";
			this.camToggleLabel.Visible = false;
			// 
			// viewModeIndicator
			// 
			this.viewModeIndicator.AutoSize = true;
			this.viewModeIndicator.Font = new System.Drawing.Font("Segoe UI", 15F);
			this.viewModeIndicator.Location = new System.Drawing.Point(10, 65);
			this.viewModeIndicator.Name = "viewModeIndicator";
			this.viewModeIndicator.Size = new System.Drawing.Size(142, 28);
			this.viewModeIndicator.TabIndex = 11;
			this.viewModeIndicator.Text = "Viewing Mode:";
			// 
			// lineViewLabel
			// 
			this.lineViewLabel.Font = new System.Drawing.Font("Segoe UI", 15F);
			this.lineViewLabel.Location = new System.Drawing.Point(169, 65);
			this.lineViewLabel.Name = "lineViewLabel";
			this.lineViewLabel.Size = new System.Drawing.Size(223, 28);
			this.lineViewLabel.TabIndex = 12;
			this.lineViewLabel.Text = "Line Sides Only";
			// 
			// polygonLabel
			// 
			this.polygonLabel.Font = new System.Drawing.Font("Segoe UI", 15F);
			this.polygonLabel.Location = new System.Drawing.Point(169, 65);
			this.polygonLabel.Name = "polygonLabel";
			this.polygonLabel.Size = new System.Drawing.Size(223, 28);
			this.polygonLabel.TabIndex = 13;
			this.polygonLabel.Text = "Complete Vision";
			this.polygonLabel.Visible = false;
			// 
			// statsBox
			// 
			this.statsBox.Controls.Add(this.coverageNumLabel);
			this.statsBox.Controls.Add(this.camAreaNumLabel);
			this.statsBox.Controls.Add(this.buildAreaNumlabel);
			this.statsBox.Controls.Add(this.coverageLabel);
			this.statsBox.Controls.Add(this.camAreaLabel);
			this.statsBox.Controls.Add(this.buildAreaLabel);
			this.statsBox.Location = new System.Drawing.Point(12, 641);
			this.statsBox.Name = "statsBox";
			this.statsBox.Size = new System.Drawing.Size(380, 155);
			this.statsBox.TabIndex = 14;
			this.statsBox.TabStop = false;
			this.statsBox.Text = "Global Statistics";
			this.statsBox.Visible = false;
			// 
			// coverageNumLabel
			// 
			this.coverageNumLabel.AutoSize = true;
			this.coverageNumLabel.Font = new System.Drawing.Font("Segoe UI", 15F);
			this.coverageNumLabel.Location = new System.Drawing.Point(231, 115);
			this.coverageNumLabel.Name = "coverageNumLabel";
			this.coverageNumLabel.Size = new System.Drawing.Size(48, 28);
			this.coverageNumLabel.TabIndex = 17;
			this.coverageNumLabel.Text = "N/A";
			// 
			// camAreaNumLabel
			// 
			this.camAreaNumLabel.AutoSize = true;
			this.camAreaNumLabel.Font = new System.Drawing.Font("Segoe UI", 15F);
			this.camAreaNumLabel.Location = new System.Drawing.Point(231, 67);
			this.camAreaNumLabel.Name = "camAreaNumLabel";
			this.camAreaNumLabel.Size = new System.Drawing.Size(48, 28);
			this.camAreaNumLabel.TabIndex = 16;
			this.camAreaNumLabel.Text = "N/A";
			// 
			// buildAreaNumlabel
			// 
			this.buildAreaNumlabel.AutoSize = true;
			this.buildAreaNumlabel.Font = new System.Drawing.Font("Segoe UI", 15F);
			this.buildAreaNumlabel.Location = new System.Drawing.Point(231, 19);
			this.buildAreaNumlabel.Name = "buildAreaNumlabel";
			this.buildAreaNumlabel.Size = new System.Drawing.Size(48, 28);
			this.buildAreaNumlabel.TabIndex = 15;
			this.buildAreaNumlabel.Text = "N/A";
			// 
			// coverageLabel
			// 
			this.coverageLabel.AutoSize = true;
			this.coverageLabel.Font = new System.Drawing.Font("Segoe UI", 15F);
			this.coverageLabel.Location = new System.Drawing.Point(6, 115);
			this.coverageLabel.Name = "coverageLabel";
			this.coverageLabel.Size = new System.Drawing.Size(220, 28);
			this.coverageLabel.TabIndex = 6;
			this.coverageLabel.Text = "Coverage (%, Rounded):";
			// 
			// camAreaLabel
			// 
			this.camAreaLabel.AutoSize = true;
			this.camAreaLabel.Font = new System.Drawing.Font("Segoe UI", 15F);
			this.camAreaLabel.Location = new System.Drawing.Point(6, 67);
			this.camAreaLabel.Name = "camAreaLabel";
			this.camAreaLabel.Size = new System.Drawing.Size(169, 28);
			this.camAreaLabel.TabIndex = 5;
			this.camAreaLabel.Text = "Camera FOV Area:";
			// 
			// buildAreaLabel
			// 
			this.buildAreaLabel.AutoSize = true;
			this.buildAreaLabel.Font = new System.Drawing.Font("Segoe UI", 15F);
			this.buildAreaLabel.Location = new System.Drawing.Point(6, 19);
			this.buildAreaLabel.Name = "buildAreaLabel";
			this.buildAreaLabel.Size = new System.Drawing.Size(133, 28);
			this.buildAreaLabel.TabIndex = 4;
			this.buildAreaLabel.Text = "Building Area:";
			// 
			// EyeCUMainForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1284, 808);
			this.Controls.Add(this.statsBox);
			this.Controls.Add(this.polygonLabel);
			this.Controls.Add(this.lineViewLabel);
			this.Controls.Add(this.viewModeIndicator);
			this.Controls.Add(this.camToggleLabel);
			this.Controls.Add(this.defLabel);
			this.Controls.Add(this.vertDelLabel);
			this.Controls.Add(this.wallDelLabel);
			this.Controls.Add(this.camDelLabel);
			this.Controls.Add(this.cdLabel);
			this.Controls.Add(this.fdLabel);
			this.Controls.Add(this.labelIndicator);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.MainBuildMenu);
			this.MainMenuStrip = this.MainBuildMenu;
			this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.Name = "EyeCUMainForm";
			this.Text = "Eye-C-U";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Exit);
			this.Paint += new System.Windows.Forms.PaintEventHandler(this.myPaintHandler);
			this.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ClickHandler);
			this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.EyeCUMainForm_MouseDown);
			this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.EyeCUMainForm_MouseMove);
			this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.EyeCUMainForm_MouseUp);
			this.MainBuildMenu.ResumeLayout(false);
			this.MainBuildMenu.PerformLayout();
			this.statsBox.ResumeLayout(false);
			this.statsBox.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.MenuStrip MainBuildMenu;
		private System.Windows.Forms.ToolStripMenuItem FileBtn;
		private System.Windows.Forms.ToolStripMenuItem saveBtn;
		private System.Windows.Forms.ToolStripMenuItem loadPlanToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem CameraMenuBtn;
		private System.Windows.Forms.ToolStripMenuItem CameraCreatorBtn;
		private System.Windows.Forms.ToolStripMenuItem BuildMenu;
		private System.Windows.Forms.ToolStripMenuItem EnterDrawBtn;
		private System.Windows.Forms.ToolStripMenuItem ExitDrawBtn;
		private System.Windows.Forms.ToolStripMenuItem exitCamPlacementBtn;
		private System.Windows.Forms.ColorDialog colorDialog1;
		private System.Windows.Forms.ColorDialog colorDialog2;
		private System.Windows.Forms.ToolStripMenuItem NewBtn;
		private System.Windows.Forms.Label labelIndicator;
		private System.Windows.Forms.Label fdLabel;
		private System.Windows.Forms.ToolStripMenuItem delMenuBtn;
		private System.Windows.Forms.ToolStripMenuItem deleteCamBtn;
		private System.Windows.Forms.ToolStripMenuItem deleteVertexBtn;
		private System.Windows.Forms.ToolStripMenuItem deleteEdgeBtn;
		private System.Windows.Forms.ToolStripMenuItem exitDelBtn;
		private System.Windows.Forms.Label cdLabel;
		private System.Windows.Forms.Label camDelLabel;
		private System.Windows.Forms.Label wallDelLabel;
		private System.Windows.Forms.Label vertDelLabel;
		private System.Windows.Forms.Label defLabel;
		private System.Windows.Forms.ToolStripMenuItem camToggleBtn;
		private System.Windows.Forms.Label camToggleLabel;
		private System.Windows.Forms.ToolStripMenuItem viewModeBtn;
		private System.Windows.Forms.ToolStripMenuItem globalStatsBtn;
		private System.Windows.Forms.Label viewModeIndicator;
		private System.Windows.Forms.Label lineViewLabel;
		private System.Windows.Forms.Label polygonLabel;
		private System.Windows.Forms.GroupBox statsBox;
		private System.Windows.Forms.Label coverageNumLabel;
		private System.Windows.Forms.Label camAreaNumLabel;
		private System.Windows.Forms.Label buildAreaNumlabel;
		private System.Windows.Forms.Label coverageLabel;
		private System.Windows.Forms.Label camAreaLabel;
		private System.Windows.Forms.Label buildAreaLabel;
	}
}
