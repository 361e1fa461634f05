namespace GTimeSync.Forms {
	partial class MainForm {
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing) {
			if(disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		private void InitializeComponent() {
			this.tabControl = new System.Windows.Forms.TabControl();
			this.tabPageTime = new System.Windows.Forms.TabPage();
			this.panelSurface = new System.Windows.Forms.Panel();
			this.textBoxCurrentServer = new System.Windows.Forms.TextBox();
			this.checkBoxSyncronize = new System.Windows.Forms.CheckBox();
			this.labelUTCTime = new System.Windows.Forms.Label();
			this.labelUTCCaption = new System.Windows.Forms.Label();
			this.labelDeviation = new System.Windows.Forms.Label();
			this.labelDeviationCaption = new System.Windows.Forms.Label();
			this.labelCurrentTime = new System.Windows.Forms.Label();
			this.labelCurrentCaption = new System.Windows.Forms.Label();
			this.labelReferenceTime = new System.Windows.Forms.Label();
			this.labelReferenceCaption = new System.Windows.Forms.Label();
			this.buttonGet = new System.Windows.Forms.Button();
			this.headerControlTime = new HeaderControl();
			this.tabPageLog = new System.Windows.Forms.TabPage();
			this.textBoxLog = new System.Windows.Forms.TextBox();
			this.contextMenuLog = new System.Windows.Forms.ContextMenu();
			this.menuItemLogSaveToFile = new System.Windows.Forms.MenuItem();
			this.menuItemSeparator1 = new System.Windows.Forms.MenuItem();
			this.menuItemLogMailTo = new System.Windows.Forms.MenuItem();
			this.tabPageServers = new System.Windows.Forms.TabPage();
			this.serversControl = new TimeServersControl();
			this.tabPageAbout = new System.Windows.Forms.TabPage();
			this.labelCopyright = new System.Windows.Forms.Label();
			this.textBoxLicense = new System.Windows.Forms.TextBox();
			this.headerControlAbout = new HeaderControl();
			this.linkLabelHome = new System.Windows.Forms.LinkLabel();
			this.timerShow = new System.Windows.Forms.Timer();
			this.mainMenu = new System.Windows.Forms.MainMenu();
			this.menuItemClose = new System.Windows.Forms.MenuItem();
			this.menuItemMenu = new System.Windows.Forms.MenuItem();
			this.menuItemGetTime = new System.Windows.Forms.MenuItem();
			this.menuItemSyncronize = new System.Windows.Forms.MenuItem();
			this.menuItemSeparator2 = new System.Windows.Forms.MenuItem();
			this.menuItemGoTime = new System.Windows.Forms.MenuItem();
			this.menuItemGoLog = new System.Windows.Forms.MenuItem();
			this.menuItemGoServers = new System.Windows.Forms.MenuItem();
			this.menuItemGoAbout = new System.Windows.Forms.MenuItem();
			this.inputPanel = new Microsoft.WindowsCE.Forms.InputPanel();
			this.tabControl.SuspendLayout();
			this.tabPageTime.SuspendLayout();
			this.panelSurface.SuspendLayout();
			this.tabPageLog.SuspendLayout();
			this.tabPageServers.SuspendLayout();
			this.tabPageAbout.SuspendLayout();
			this.SuspendLayout();
			// 
			// tabControl
			// 
			this.tabControl.Controls.Add(this.tabPageTime);
			this.tabControl.Controls.Add(this.tabPageLog);
			this.tabControl.Controls.Add(this.tabPageServers);
			this.tabControl.Controls.Add(this.tabPageAbout);
			this.tabControl.Location = new System.Drawing.Point(0, 0);
			this.tabControl.Name = "tabControl";
			this.tabControl.SelectedIndex = 0;
			this.tabControl.Size = new System.Drawing.Size(257, 259);
			this.tabControl.TabIndex = 0;
			// 
			// tabPageTime
			// 
			this.tabPageTime.Controls.Add(this.panelSurface);
			this.tabPageTime.Controls.Add(this.headerControlTime);
			this.tabPageTime.Location = new System.Drawing.Point(0, 0);
			this.tabPageTime.Name = "tabPageTime";
			this.tabPageTime.Size = new System.Drawing.Size(257, 236);
			this.tabPageTime.Text = "Time";
			// 
			// panelSurface
			// 
			this.panelSurface.Controls.Add(this.textBoxCurrentServer);
			this.panelSurface.Controls.Add(this.checkBoxSyncronize);
			this.panelSurface.Controls.Add(this.labelUTCTime);
			this.panelSurface.Controls.Add(this.labelUTCCaption);
			this.panelSurface.Controls.Add(this.labelDeviation);
			this.panelSurface.Controls.Add(this.labelDeviationCaption);
			this.panelSurface.Controls.Add(this.labelCurrentTime);
			this.panelSurface.Controls.Add(this.labelCurrentCaption);
			this.panelSurface.Controls.Add(this.labelReferenceTime);
			this.panelSurface.Controls.Add(this.labelReferenceCaption);
			this.panelSurface.Controls.Add(this.buttonGet);
			this.panelSurface.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelSurface.Location = new System.Drawing.Point(0, 68);
			this.panelSurface.Name = "panelSurface";
			this.panelSurface.Size = new System.Drawing.Size(257, 168);
			// 
			// textBoxCurrentServer
			// 
			this.textBoxCurrentServer.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.textBoxCurrentServer.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.textBoxCurrentServer.Location = new System.Drawing.Point(7, 15);
			this.textBoxCurrentServer.Multiline = true;
			this.textBoxCurrentServer.Name = "textBoxCurrentServer";
			this.textBoxCurrentServer.Size = new System.Drawing.Size(225, 36);
			this.textBoxCurrentServer.TabIndex = 31;
			this.textBoxCurrentServer.TabStop = false;
			this.textBoxCurrentServer.Text = "tcp://time.server.name:13 ...";
			// 
			// checkBoxSyncronize
			// 
			this.checkBoxSyncronize.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.checkBoxSyncronize.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.checkBoxSyncronize.Location = new System.Drawing.Point(7, 134);
			this.checkBoxSyncronize.Name = "checkBoxSyncronize";
			this.checkBoxSyncronize.Size = new System.Drawing.Size(148, 20);
			this.checkBoxSyncronize.TabIndex = 30;
			this.checkBoxSyncronize.Text = "Syncronize clock";
			// 
			// labelUTCTime
			// 
			this.labelUTCTime.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.labelUTCTime.Location = new System.Drawing.Point(112, 54);
			this.labelUTCTime.Name = "labelUTCTime";
			this.labelUTCTime.Size = new System.Drawing.Size(137, 14);
			this.labelUTCTime.Text = "00:00:00";
			// 
			// labelUTCCaption
			// 
			this.labelUTCCaption.Location = new System.Drawing.Point(6, 54);
			this.labelUTCCaption.Name = "labelUTCCaption";
			this.labelUTCCaption.Size = new System.Drawing.Size(100, 14);
			this.labelUTCCaption.Text = "UTC time:";
			// 
			// labelDeviation
			// 
			this.labelDeviation.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.labelDeviation.Location = new System.Drawing.Point(112, 114);
			this.labelDeviation.Name = "labelDeviation";
			this.labelDeviation.Size = new System.Drawing.Size(137, 14);
			this.labelDeviation.Text = "0";
			// 
			// labelDeviationCaption
			// 
			this.labelDeviationCaption.Location = new System.Drawing.Point(6, 114);
			this.labelDeviationCaption.Name = "labelDeviationCaption";
			this.labelDeviationCaption.Size = new System.Drawing.Size(100, 14);
			this.labelDeviationCaption.Text = "Deviation:";
			// 
			// labelCurrentTime
			// 
			this.labelCurrentTime.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.labelCurrentTime.Location = new System.Drawing.Point(112, 94);
			this.labelCurrentTime.Name = "labelCurrentTime";
			this.labelCurrentTime.Size = new System.Drawing.Size(137, 14);
			this.labelCurrentTime.Text = "00:00:00";
			// 
			// labelCurrentCaption
			// 
			this.labelCurrentCaption.Location = new System.Drawing.Point(6, 94);
			this.labelCurrentCaption.Name = "labelCurrentCaption";
			this.labelCurrentCaption.Size = new System.Drawing.Size(100, 14);
			this.labelCurrentCaption.Text = "Local time:";
			// 
			// labelReferenceTime
			// 
			this.labelReferenceTime.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.labelReferenceTime.Location = new System.Drawing.Point(112, 74);
			this.labelReferenceTime.Name = "labelReferenceTime";
			this.labelReferenceTime.Size = new System.Drawing.Size(137, 14);
			this.labelReferenceTime.Text = "00:00:00";
			// 
			// labelReferenceCaption
			// 
			this.labelReferenceCaption.Location = new System.Drawing.Point(6, 74);
			this.labelReferenceCaption.Name = "labelReferenceCaption";
			this.labelReferenceCaption.Size = new System.Drawing.Size(100, 14);
			this.labelReferenceCaption.Text = "Reference time:";
			// 
			// buttonGet
			// 
			this.buttonGet.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonGet.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.buttonGet.Location = new System.Drawing.Point(161, 134);
			this.buttonGet.Name = "buttonGet";
			this.buttonGet.Size = new System.Drawing.Size(90, 20);
			this.buttonGet.TabIndex = 29;
			this.buttonGet.Text = "Get time";
			this.buttonGet.Click += new System.EventHandler(this.buttonGet_Click);
			// 
			// headerControlTime
			// 
			this.headerControlTime.BackColor = System.Drawing.SystemColors.Window;
			this.headerControlTime.Dock = System.Windows.Forms.DockStyle.Top;
			this.headerControlTime.Location = new System.Drawing.Point(0, 0);
			this.headerControlTime.Name = "headerControlTime";
			this.headerControlTime.Size = new System.Drawing.Size(257, 68);
			this.headerControlTime.TabIndex = 2;
			// 
			// tabPageLog
			// 
			this.tabPageLog.Controls.Add(this.textBoxLog);
			this.tabPageLog.Location = new System.Drawing.Point(0, 0);
			this.tabPageLog.Name = "tabPageLog";
			this.tabPageLog.Size = new System.Drawing.Size(249, 233);
			this.tabPageLog.Text = "Log";
			// 
			// textBoxLog
			// 
			this.textBoxLog.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.textBoxLog.ContextMenu = this.contextMenuLog;
			this.textBoxLog.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.textBoxLog.Location = new System.Drawing.Point(7, 7);
			this.textBoxLog.Multiline = true;
			this.textBoxLog.Name = "textBoxLog";
			this.textBoxLog.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.textBoxLog.Size = new System.Drawing.Size(235, 223);
			this.textBoxLog.TabIndex = 0;
			this.textBoxLog.WordWrap = false;
			// 
			// contextMenuLog
			// 
			this.contextMenuLog.MenuItems.Add(this.menuItemLogSaveToFile);
			this.contextMenuLog.MenuItems.Add(this.menuItemSeparator1);
			this.contextMenuLog.MenuItems.Add(this.menuItemLogMailTo);
			// 
			// menuItemLogSaveToFile
			// 
			this.menuItemLogSaveToFile.Text = "Save to file...";
			this.menuItemLogSaveToFile.Click += new System.EventHandler(this.menuItemLogSaveToFile_Click);
			// 
			// menuItemSeparator1
			// 
			this.menuItemSeparator1.Text = "-";
			// 
			// menuItemLogMailTo
			// 
			this.menuItemLogMailTo.Text = "Send by e-mail...";
			this.menuItemLogMailTo.Click += new System.EventHandler(this.menuItemLogSendEMail_Click);
			// 
			// tabPageServers
			// 
			this.tabPageServers.Controls.Add(this.serversControl);
			this.tabPageServers.Location = new System.Drawing.Point(0, 0);
			this.tabPageServers.Name = "tabPageServers";
			this.tabPageServers.Size = new System.Drawing.Size(249, 233);
			this.tabPageServers.Text = "Servers";
			// 
			// serversControl
			// 
			this.serversControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.serversControl.Location = new System.Drawing.Point(7, 7);
			this.serversControl.Name = "serversControl";
			this.serversControl.Size = new System.Drawing.Size(235, 223);
			this.serversControl.TabIndex = 0;
			// 
			// tabPageAbout
			// 
			this.tabPageAbout.Controls.Add(this.labelCopyright);
			this.tabPageAbout.Controls.Add(this.textBoxLicense);
			this.tabPageAbout.Controls.Add(this.headerControlAbout);
			this.tabPageAbout.Controls.Add(this.linkLabelHome);
			this.tabPageAbout.Location = new System.Drawing.Point(0, 0);
			this.tabPageAbout.Name = "tabPageAbout";
			this.tabPageAbout.Size = new System.Drawing.Size(257, 236);
			this.tabPageAbout.Text = "About";
			// 
			// labelCopyright
			// 
			this.labelCopyright.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.labelCopyright.Location = new System.Drawing.Point(38, 94);
			this.labelCopyright.Name = "labelCopyright";
			this.labelCopyright.Size = new System.Drawing.Size(212, 20);
			this.labelCopyright.Text = "Copyright (c) 2009, Sample Author";
			// 
			// textBoxLicense
			// 
			this.textBoxLicense.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.textBoxLicense.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.textBoxLicense.Location = new System.Drawing.Point(38, 117);
			this.textBoxLicense.Multiline = true;
			this.textBoxLicense.Name = "textBoxLicense";
			this.textBoxLicense.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.textBoxLicense.Size = new System.Drawing.Size(212, 112);
			this.textBoxLicense.TabIndex = 6;
			this.textBoxLicense.TabStop = false;
			// 
			// headerControlAbout
			// 
			this.headerControlAbout.BackColor = System.Drawing.SystemColors.Window;
			this.headerControlAbout.Dock = System.Windows.Forms.DockStyle.Top;
			this.headerControlAbout.Location = new System.Drawing.Point(0, 0);
			this.headerControlAbout.Name = "headerControlAbout";
			this.headerControlAbout.ShowVersion = true;
			this.headerControlAbout.Size = new System.Drawing.Size(257, 68);
			this.headerControlAbout.TabIndex = 5;
			// 
			// linkLabelHome
			// 
			this.linkLabelHome.Location = new System.Drawing.Point(38, 74);
			this.linkLabelHome.Name = "linkLabelHome";
			this.linkLabelHome.Size = new System.Drawing.Size(180, 20);
			this.linkLabelHome.TabIndex = 4;
			this.linkLabelHome.Text = "http://www.homepage.example/gtimesync";
			this.linkLabelHome.Click += new System.EventHandler(this.linkLabelHome_Click);
			// 
			// timerShow
			// 
			this.timerShow.Interval = 1000;
			this.timerShow.Tick += new System.EventHandler(this.timerShow_Tick);
			// 
			// mainMenu
			// 
			this.mainMenu.MenuItems.Add(this.menuItemClose);
			this.mainMenu.MenuItems.Add(this.menuItemMenu);
			// 
			// menuItemClose
			// 
			this.menuItemClose.Text = "Close";
			this.menuItemClose.Click += new System.EventHandler(this.menuItemClose_Click);
			// 
			// menuItemMenu
			// 
			this.menuItemMenu.MenuItems.Add(this.menuItemGetTime);
			this.menuItemMenu.MenuItems.Add(this.menuItemSyncronize);
			this.menuItemMenu.MenuItems.Add(this.menuItemSeparator2);
			this.menuItemMenu.MenuItems.Add(this.menuItemGoTime);
			this.menuItemMenu.MenuItems.Add(this.menuItemGoLog);
			this.menuItemMenu.MenuItems.Add(this.menuItemGoServers);
			this.menuItemMenu.MenuItems.Add(this.menuItemGoAbout);
			this.menuItemMenu.Text = "Menu";
			// 
			// menuItemGetTime
			// 
			this.menuItemGetTime.Text = "Get time";
			this.menuItemGetTime.Click += new System.EventHandler(this.menuItemGetTime_Click);
			// 
			// menuItemSyncronize
			// 
			this.menuItemSyncronize.Text = "Syncronize clock";
			this.menuItemSyncronize.Click += new System.EventHandler(this.menuItemSyncronize_Click);
			// 
			// menuItemSeparator2
			// 
			this.menuItemSeparator2.Text = "-";
			// 
			// menuItemGoTime
			// 
			this.menuItemGoTime.Text = "Time";
			this.menuItemGoTime.Click += new System.EventHandler(this.menuItemGoTime_Click);
			// 
			// menuItemGoLog
			// 
			this.menuItemGoLog.Text = "Log";
			this.menuItemGoLog.Click += new System.EventHandler(this.menuItemGoLog_Click);
			// 
			// menuItemGoServers
			// 
			this.menuItemGoServers.Text = "Servers";
			this.menuItemGoServers.Click += new System.EventHandler(this.menuItemGoServers_Click);
			// 
			// menuItemGoAbout
			// 
			this.menuItemGoAbout.Text = "About";
			this.menuItemGoAbout.Click += new System.EventHandler(this.menuItemGoAbout_Click);
			// 
			// MainForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.ClientSize = new System.Drawing.Size(257, 268);
			this.Controls.Add(this.tabControl);
			this.Menu = this.mainMenu;
			this.Name = "MainForm";
			this.Text = "gTimeSync";
			this.Resize += new System.EventHandler(this.MainForm_Resize);
			this.tabControl.ResumeLayout(false);
			this.tabPageTime.ResumeLayout(false);
			this.panelSurface.ResumeLayout(false);
			this.tabPageLog.ResumeLayout(false);
			this.tabPageServers.ResumeLayout(false);
			this.tabPageAbout.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#endregion

		private System.Windows.Forms.TabControl tabControl;
		private System.Windows.Forms.TabPage tabPageTime;
		private System.Windows.Forms.TabPage tabPageLog;
		private System.Windows.Forms.TabPage tabPageServers;
		private System.Windows.Forms.TabPage tabPageAbout;
		private System.Windows.Forms.LinkLabel linkLabelHome;
		private System.Windows.Forms.TextBox textBoxLog;
		private HeaderControl headerControlAbout;
		private HeaderControl headerControlTime;
		private System.Windows.Forms.Timer timerShow;
		private TimeServersControl serversControl;
		private System.Windows.Forms.TextBox textBoxLicense;
		private System.Windows.Forms.MainMenu mainMenu;
		private System.Windows.Forms.MenuItem menuItemClose;
		private System.Windows.Forms.MenuItem menuItemMenu;
		private Microsoft.WindowsCE.Forms.InputPanel inputPanel;
		private System.Windows.Forms.MenuItem menuItemGetTime;
		private System.Windows.Forms.MenuItem menuItemSeparator2;
		private System.Windows.Forms.MenuItem menuItemGoTime;
		private System.Windows.Forms.MenuItem menuItemGoLog;
		private System.Windows.Forms.MenuItem menuItemGoServers;
		private System.Windows.Forms.MenuItem menuItemGoAbout;
		private System.Windows.Forms.MenuItem menuItemSyncronize;
		private System.Windows.Forms.ContextMenu contextMenuLog;
		private System.Windows.Forms.MenuItem menuItemLogSaveToFile;
		private System.Windows.Forms.MenuItem menuItemSeparator1;
		private System.Windows.Forms.MenuItem menuItemLogMailTo;
		private System.Windows.Forms.Label labelCopyright;
		private System.Windows.Forms.Panel panelSurface;
		private System.Windows.Forms.TextBox textBoxCurrentServer;
		private System.Windows.Forms.CheckBox checkBoxSyncronize;
		private System.Windows.Forms.Label labelUTCTime;
		private System.Windows.Forms.Label labelUTCCaption;
		private System.Windows.Forms.Label labelDeviation;
		private System.Windows.Forms.Label labelDeviationCaption;
		private System.Windows.Forms.Label labelCurrentTime;
		private System.Windows.Forms.Label labelCurrentCaption;
		private System.Windows.Forms.Label labelReferenceTime;
		private System.Windows.Forms.Label labelReferenceCaption;
		private System.Windows.Forms.Button buttonGet;
	}
}
