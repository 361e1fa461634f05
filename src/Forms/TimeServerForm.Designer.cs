namespace GTimeSync.Forms
{
  partial class TimeServerForm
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
      this.labelHostName = new System.Windows.Forms.Label();
      this.textBoxHostName = new System.Windows.Forms.TextBox();
      this.labelPort = new System.Windows.Forms.Label();
      this.textBoxPort = new System.Windows.Forms.TextBox();
      this.labelProtocol = new System.Windows.Forms.Label();
      this.comboBoxProtocol = new System.Windows.Forms.ComboBox();
      this.labelMask = new System.Windows.Forms.Label();
      this.textBoxMask = new System.Windows.Forms.TextBox();
      this.mainMenu = new System.Windows.Forms.MainMenu();
      this.menuItemOk = new System.Windows.Forms.MenuItem();
      this.menuItemCancel = new System.Windows.Forms.MenuItem();
      this.inputPanel = new Microsoft.WindowsCE.Forms.InputPanel();
      this.SuspendLayout();
      // 
      // labelHostName
      // 
      this.labelHostName.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
      this.labelHostName.Location = new System.Drawing.Point(3, 9);
      this.labelHostName.Name = "labelHostName";
      this.labelHostName.Size = new System.Drawing.Size(152, 15);
      this.labelHostName.Text = "Host name (or IP address)";
      // 
      // textBoxHostName
      // 
      this.textBoxHostName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.textBoxHostName.Location = new System.Drawing.Point(3, 27);
      this.textBoxHostName.Name = "textBoxHostName";
      this.textBoxHostName.Size = new System.Drawing.Size(233, 21);
      this.textBoxHostName.TabIndex = 1;
      // 
      // labelPort
      // 
      this.labelPort.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.labelPort.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
      this.labelPort.Location = new System.Drawing.Point(156, 52);
      this.labelPort.Name = "labelPort";
      this.labelPort.Size = new System.Drawing.Size(77, 15);
      this.labelPort.Text = "Port";
      // 
      // textBoxPort
      // 
      this.textBoxPort.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.textBoxPort.Location = new System.Drawing.Point(156, 70);
      this.textBoxPort.Name = "textBoxPort";
      this.textBoxPort.Size = new System.Drawing.Size(80, 21);
      this.textBoxPort.TabIndex = 3;
      // 
      // labelProtocol
      // 
      this.labelProtocol.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
      this.labelProtocol.Location = new System.Drawing.Point(3, 52);
      this.labelProtocol.Name = "labelProtocol";
      this.labelProtocol.Size = new System.Drawing.Size(80, 15);
      this.labelProtocol.Text = "Protocol";
      // 
      // comboBoxProtocol
      // 
      this.comboBoxProtocol.Location = new System.Drawing.Point(3, 70);
      this.comboBoxProtocol.Name = "comboBoxProtocol";
      this.comboBoxProtocol.Size = new System.Drawing.Size(80, 22);
      this.comboBoxProtocol.TabIndex = 5;
      // 
      // labelMask
      // 
      this.labelMask.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.labelMask.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
      this.labelMask.Location = new System.Drawing.Point(2, 96);
      this.labelMask.Name = "labelMask";
      this.labelMask.Size = new System.Drawing.Size(234, 15);
      this.labelMask.Text = "Parse mask";
      // 
      // textBoxMask
      // 
      this.textBoxMask.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.textBoxMask.Location = new System.Drawing.Point(3, 114);
      this.textBoxMask.Name = "textBoxMask";
      this.textBoxMask.Size = new System.Drawing.Size(234, 21);
      this.textBoxMask.TabIndex = 7;
      // 
      // mainMenu
      // 
      this.mainMenu.MenuItems.Add(this.menuItemOk);
      this.mainMenu.MenuItems.Add(this.menuItemCancel);
      // 
      // menuItemOk
      // 
      this.menuItemOk.Text = "OK";
      this.menuItemOk.Click += new System.EventHandler(this.menuItemOk_Click);
      // 
      // menuItemCancel
      // 
      this.menuItemCancel.Text = "Cancel";
      this.menuItemCancel.Click += new System.EventHandler(this.menuItemCancel_Click);
      // 
      // TimeServerForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
      this.AutoScroll = true;
      this.ClientSize = new System.Drawing.Size(240, 268);
      this.Controls.Add(this.textBoxMask);
      this.Controls.Add(this.labelMask);
      this.Controls.Add(this.comboBoxProtocol);
      this.Controls.Add(this.labelProtocol);
      this.Controls.Add(this.textBoxPort);
      this.Controls.Add(this.labelPort);
      this.Controls.Add(this.textBoxHostName);
      this.Controls.Add(this.labelHostName);
      this.Menu = this.mainMenu;
      this.Name = "TimeServerForm";
      this.Text = "TimeServer";
      this.ResumeLayout(false);

    }

    #endregion

    private System.Windows.Forms.Label labelHostName;
    private System.Windows.Forms.TextBox textBoxHostName;
    private System.Windows.Forms.Label labelPort;
    private System.Windows.Forms.TextBox textBoxPort;
    private System.Windows.Forms.Label labelProtocol;
    private System.Windows.Forms.ComboBox comboBoxProtocol;
    private System.Windows.Forms.Label labelMask;
    private System.Windows.Forms.TextBox textBoxMask;
    private System.Windows.Forms.MainMenu mainMenu;
    private System.Windows.Forms.MenuItem menuItemOk;
    private System.Windows.Forms.MenuItem menuItemCancel;
    private Microsoft.WindowsCE.Forms.InputPanel inputPanel;
  }
}
