namespace GTimeSync.Forms
{
    partial class TimeServersControl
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.listBoxServers = new System.Windows.Forms.ListBox();
            this.contextMenu = new System.Windows.Forms.ContextMenu();
            this.menuItemNew = new System.Windows.Forms.MenuItem();
            this.menuItemSeparator1 = new System.Windows.Forms.MenuItem();
            this.menuItemEdit = new System.Windows.Forms.MenuItem();
            this.menuItemSeparator2 = new System.Windows.Forms.MenuItem();
            this.menuItemBringToFirst = new System.Windows.Forms.MenuItem();
            this.menuItemSeparator3 = new System.Windows.Forms.MenuItem();
            this.menuItemMoveUp = new System.Windows.Forms.MenuItem();
            this.menuItemMoveDown = new System.Windows.Forms.MenuItem();
            this.menuItemSeparator4 = new System.Windows.Forms.MenuItem();
            this.menuItemRestoreDefaults = new System.Windows.Forms.MenuItem();
            this.menuItemSeparator5 = new System.Windows.Forms.MenuItem();
            this.menuItemDelete = new System.Windows.Forms.MenuItem();
            this.menuItemImport = new System.Windows.Forms.MenuItem();
            this.menuItemExport = new System.Windows.Forms.MenuItem();
            this.menuItemSeparator6 = new System.Windows.Forms.MenuItem();
            this.SuspendLayout();
            // 
            // listBoxServers
            // 
            this.listBoxServers.ContextMenu = this.contextMenu;
            this.listBoxServers.Location = new System.Drawing.Point(3, 3);
            this.listBoxServers.Name = "listBoxServers";
            this.listBoxServers.Size = new System.Drawing.Size(200, 212);
            this.listBoxServers.TabIndex = 0;
            // 
            // contextMenu
            // 
            this.contextMenu.MenuItems.Add(this.menuItemNew);
            this.contextMenu.MenuItems.Add(this.menuItemSeparator1);
            this.contextMenu.MenuItems.Add(this.menuItemEdit);
            this.contextMenu.MenuItems.Add(this.menuItemSeparator2);
            this.contextMenu.MenuItems.Add(this.menuItemBringToFirst);
            this.contextMenu.MenuItems.Add(this.menuItemSeparator3);
            this.contextMenu.MenuItems.Add(this.menuItemMoveUp);
            this.contextMenu.MenuItems.Add(this.menuItemMoveDown);
            this.contextMenu.MenuItems.Add(this.menuItemSeparator4);
            this.contextMenu.MenuItems.Add(this.menuItemRestoreDefaults);
            this.contextMenu.MenuItems.Add(this.menuItemSeparator5);
            this.contextMenu.MenuItems.Add(this.menuItemExport);
            this.contextMenu.MenuItems.Add(this.menuItemImport);
            this.contextMenu.MenuItems.Add(this.menuItemSeparator6);
            this.contextMenu.MenuItems.Add(this.menuItemDelete);
            this.contextMenu.Popup += new System.EventHandler(this.contextMenu_Popup);
            // 
            // menuItemNew
            // 
            this.menuItemNew.Text = "New...";
            this.menuItemNew.Click += new System.EventHandler(this.menuItemNew_Click);
            // 
            // menuItemSeparator1
            // 
            this.menuItemSeparator1.Text = "-";
            // 
            // menuItemEdit
            // 
            this.menuItemEdit.Text = "Edit...";
            this.menuItemEdit.Click += new System.EventHandler(this.menuItemEdit_Click);
            // 
            // menuItemSeparator2
            // 
            this.menuItemSeparator2.Text = "-";
            // 
            // menuItemBringToFirst
            // 
            this.menuItemBringToFirst.Text = "Bring to First";
            this.menuItemBringToFirst.Click += new System.EventHandler(this.menuItemBringToFirst_Click);
            // 
            // menuItemSeparator3
            // 
            this.menuItemSeparator3.Text = "-";
            // 
            // menuItemMoveUp
            // 
            this.menuItemMoveUp.Text = "Move Up";
            this.menuItemMoveUp.Click += new System.EventHandler(this.menuItemMoveUp_Click);
            // 
            // menuItemMoveDown
            // 
            this.menuItemMoveDown.Text = "Move Down";
            this.menuItemMoveDown.Click += new System.EventHandler(this.menuItemMoveDown_Click);
            // 
            // menuItemSeparator4
            // 
            this.menuItemSeparator4.Text = "-";
            // 
            // menuItemRestoreDefaults
            // 
            this.menuItemRestoreDefaults.Text = "Restore Defaults";
            this.menuItemRestoreDefaults.Click += new System.EventHandler(this.menuItemRestoreDefaults_Click);
            // 
            // menuItemSeparator5
            // 
            this.menuItemSeparator5.Text = "-";
            // 
            // menuItemDelete
            // 
            this.menuItemDelete.Text = "Delete";
            this.menuItemDelete.Click += new System.EventHandler(this.menuItemDelete_Click);
            // 
            // menuItemImport
            // 
            this.menuItemImport.Text = "Import from file...";
            this.menuItemImport.Click += new System.EventHandler(this.menuItemImport_Click);
            // 
            // menuItemExport
            // 
            this.menuItemExport.Text = "Export to file...";
            this.menuItemExport.Click += new System.EventHandler(this.menuItemExport_Click);
            // 
            // menuItemSeparator6
            // 
            this.menuItemSeparator6.Text = "-";
            // 
            // TimeServersControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.listBoxServers);
            this.Name = "TimeServersControl";
            this.Size = new System.Drawing.Size(241, 257);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.ListBox listBoxServers;
        private System.Windows.Forms.ContextMenu contextMenu;

        private System.Windows.Forms.MenuItem menuItemNew;
        private System.Windows.Forms.MenuItem menuItemEdit;
        private System.Windows.Forms.MenuItem menuItemMoveUp;
        private System.Windows.Forms.MenuItem menuItemMoveDown;
        private System.Windows.Forms.MenuItem menuItemRestoreDefaults;
        private System.Windows.Forms.MenuItem menuItemDelete;
        private System.Windows.Forms.MenuItem menuItemBringToFirst;
        private System.Windows.Forms.MenuItem menuItemSeparator1;
        private System.Windows.Forms.MenuItem menuItemSeparator2;
        private System.Windows.Forms.MenuItem menuItemSeparator3;
        private System.Windows.Forms.MenuItem menuItemSeparator4;
        private System.Windows.Forms.MenuItem menuItemSeparator5;
        private System.Windows.Forms.MenuItem menuItemImport;
        private System.Windows.Forms.MenuItem menuItemExport;
        private System.Windows.Forms.MenuItem menuItemSeparator6;
    }
}
