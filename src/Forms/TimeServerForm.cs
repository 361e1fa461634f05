/*
 * Dialog that edits a TimeServerDescriptor in place: the caller sets Descriptor, calls
 * ExecuteDialog and, on true, reads the changed object. OnLoad copies the descriptor into the
 * controls. OK validates the inputs, and only then writes them back and closes; Cancel closes and
 * leaves the descriptor untouched.
 */
using System;
using System.Windows.Forms;
using GTimeSync.Core;
using GTimeSync.Properties;

namespace GTimeSync.Forms
{
  public partial class TimeServerForm : Form
  {
    private TimeServerDescriptor descriptor;
    
    public TimeServerForm()
    {
      InitializeComponent();
      init();
    }

    private void init()
    {
      createProtocolCombo();
    }

    private void createProtocolCombo()
    {
      comboBoxProtocol.Items.Clear();
      // Items are boxed ProtocolEnum values, so setting SelectedItem to the descriptor's protocol
      // selects the matching entry.
      comboBoxProtocol.Items.Add(ProtocolEnum.TCP);
      comboBoxProtocol.Items.Add(ProtocolEnum.UDP);
    }

    public TimeServerDescriptor Descriptor
    {
      get { return descriptor; }
      set { descriptor = value; }
    }

    public bool ExecuteDialog()
    {
      return ShowDialog() == DialogResult.OK;
    }

    protected override void OnLoad(EventArgs e)
    {
      base.OnLoad(e);
      loadControls();
    }

    private void loadControls()
    {
      // Descriptor must be set before the form loads; a null descriptor throws here.
      textBoxHostName.Text = descriptor.HostName;
      textBoxPort.Text = descriptor.Port.ToString();
      comboBoxProtocol.SelectedItem = descriptor.Protocol;
      textBoxMask.Text = descriptor.Mask;
    }
    
    private void applyControls()
    {
      descriptor.HostName = textBoxHostName.Text.Trim();
      // Runs only after validateControls accepted the port text as an int, so this conversion gets
      // a value that parses.
      descriptor.Port = Convert.ToInt32(textBoxPort.Text);
      descriptor.Protocol = (ProtocolEnum)comboBoxProtocol.SelectedItem;
      descriptor.Mask = textBoxMask.Text.Trim();
    }

    private bool validateControls()
    {
      // Checks stop at the first failure, show its message and keep the dialog open; the order is
      // host, port present, port numeric, mask.
      if (string.IsNullOrEmpty(textBoxHostName.Text.Trim()))
      {
        Dialog.Error(Resources.TimeServerForm_HostNameEmpty );
        return false;
      }

      if (string.IsNullOrEmpty(textBoxPort.Text))
      {
        Dialog.Error(Resources.TimeServerForm_PortEmpty);
        return false;
      }

      if (!isValidInt(textBoxPort.Text))
      {
        Dialog.Error(Resources.TimeServerForm_InvalidIntegerValueOfPort );
        return false;
      }

      if (string.IsNullOrEmpty(textBoxMask.Text))
      {
        Dialog.Error(Resources.TimeServerForm_ParseMaskEmpty);
        return false;
      }

      return true;
    }
    
    private bool isValidInt(string value)
    {
      try
      {
        // For example "13" parses, while "13a" or a value beyond int range throws and returns
        // false.
        int.Parse(value);
        return true;
      } 
      catch
      { return false; }
    }

    private void menuItemOk_Click(object sender, EventArgs e)
    {
      if (validateControls())
      {
        applyControls();
        DialogResult = DialogResult.OK;
      }
    }

    private void menuItemCancel_Click(object sender, EventArgs e)
    {
      DialogResult = DialogResult.Cancel;
    }
  }
}
