/*
 * Header strip that shows the assembly title, adding its version when ShowVersion is on, and draws
 * a line along its bottom edge.
 */
using System;
using System.Windows.Forms;
using GTimeSync.Core;
using System.Drawing;
using System.ComponentModel;

namespace GTimeSync.Forms
{
  public partial class HeaderControl : UserControl
  {
    private bool showVersion;

    public HeaderControl()
    {
      InitializeComponent();
      loadControls();
    }

    [DefaultValue(false)]
    public bool ShowVersion 
    { 
      get { return showVersion; }
      set
      { 
        // The text is rebuilt only on an actual change; the constructor already set it for the
        // initial false value.
        if (showVersion != value) 
        { 
          showVersion = value;
          loadControls();
        }
      }
    }

    private void loadControls()
    {
      AssemblyInfoHelper ah = new AssemblyInfoHelper();
      if (showVersion)
        labelHeader.Text = string.Format("{0} {1}", ah.Title, ah.Version);
      else
        labelHeader.Text = ah.Title;
    }

    protected override void OnPaint(PaintEventArgs e)
    {
      base.OnPaint(e);
      Rectangle rc = this.ClientRectangle;
      using (Pen pen = new Pen(Color.Black, 2))
        e.Graphics.DrawLine(pen, rc.Location.X, rc.Size.Height, rc.Size.Width, rc.Size.Height);
    }
  }
}
