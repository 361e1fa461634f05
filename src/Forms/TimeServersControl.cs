using System;
using System.Windows.Forms;
using System.Drawing;

using GTimeSync.Core;
using GTimeSync.EventLog;

namespace GTimeSync.Forms
{
	/// <summary>
	/// A control to manage time servers
	/// </summary>
	public partial class TimeServersControl : UserControl
	{
		/// <summary>
		/// Loaded only by Initialize, so every menu action assumes Initialize has already run.
		/// </summary>
		private TimeServers servers;


		/// <summary>
		/// Constructor
		/// </summary>
		public TimeServersControl()
		{
			InitializeComponent();

			init();
		}


		/// <summary>
		/// Init
		/// </summary>
		private void init()
		{
			this.listBoxServers.Dock = DockStyle.Fill;
			this.BackColor = SystemColors.Window;
		}	


		/// <summary>
		/// Show servers
		/// </summary>
		private void showServers()
		{
			// EndUpdate sits in the finally block so the list box redraws again even if adding an
			// item throws.
			listBoxServers.BeginUpdate();

			try
			{
				listBoxServers.Items.Clear();

				for (int i = 0; i < servers.Count; i++)
				{
					// The descriptors themselves are the list items, and their ToString supplies
					// the protocol://host:port text shown.
					listBoxServers.Items.Add(servers[i]);
				}
			}
			finally
			{
				listBoxServers.EndUpdate();
			}
		}


		/// <summary>
		/// Update servers
		/// </summary>
		/// <param name="descriptor"></param>
		private void updateServers(TimeServerDescriptor descriptor)
		{	
			// Every change is saved at once, before the list is rebuilt.
			TimeServersStorage.Save(this.servers);

			showServers();

			// The list holds the same objects as the collection, so reselecting the descriptor finds
			// the moved or edited row. Passing null leaves nothing selected.
			listBoxServers.SelectedItem = descriptor;
		}


		/// <summary>
		/// Initialize
		/// </summary>
		public void Initialize()
		{
			// Must be called by the host form before the context menu is used.
			this.servers = TimeServersStorage.GetTimeServers();
			showServers();
		}


		#region Actions

		/// <summary>
		/// This runs on every menu popup because the selection is not tracked anywhere else. New,
		/// Restore Defaults, Import and Export stay enabled.
		/// </summary>
		private void setActionsState()
		{
			bool enabled = (getSelectedDescriptor() != null);

			menuItemEdit.Enabled = enabled;
			menuItemMoveUp.Enabled = enabled;
			menuItemMoveDown.Enabled = enabled;
			menuItemDelete.Enabled = enabled;
			menuItemBringToFirst.Enabled = enabled;
		}


		/// <summary>
		/// Get selected descriptor
		/// </summary>
		/// <returns>If nothing is selected will be returned null</returns>
		private TimeServerDescriptor getSelectedDescriptor()
		{
			// The type test already rejects null, so the first check only makes the intent plain.
			if (listBoxServers.SelectedItem != null
				&& listBoxServers.SelectedItem is TimeServerDescriptor)
			{
				return listBoxServers.SelectedItem as TimeServerDescriptor;
			}
			else
			{
				return null;
			}
		}


		/// <summary>
		/// menuItemRestoreDefaults - Click
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void menuItemRestoreDefaults_Click(object sender, EventArgs e)
		{
			addServers(TimeServersStorage.GetDefaultTimeServers());
		}


		/// <summary>
		/// Add servers
		/// </summary>
		/// <param name="additionalServers"></param>
		private void addServers(TimeServers additionalServers)
		{
			if (additionalServers != null)
			{
				// Walking backwards while inserting at index 0 keeps the incoming order at the
				// top. For example, incoming [A, B] gives B first, then A ahead of it: [A, B,
				// ...].
				for (int i = additionalServers.Count - 1; i >= 0; i--)
				{
					// Contains compares with Equals, so an entry with the same protocol, host,
					// port and mask counts as present.
					if (!this.servers.Contains(additionalServers[i]))
					{
						this.servers.Insert(0, additionalServers[i]);
					}
					else
					{
						// An entry that is already present is moved rather than duplicated, so it
						// takes the same place in the order.
						this.servers.BringToFirst(additionalServers[i]);
					}
				}

				// Runs even when the incoming list is empty. It then only saves and redraws.
				updateServers(null);
			}
		}


		/// <summary>
		/// menuItemDelete - Click
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void menuItemDelete_Click(object sender, EventArgs e)
		{
			TimeServerDescriptor descriptor = getSelectedDescriptor();

			if (descriptor != null)
			{
				if (Dialog.Confirm(string.Format(Properties.Resources.TimeServersControl_DeleteConfirm,
					descriptor.ToString())))
				{
					this.servers.Remove(descriptor);
					updateServers(null);
				}
			}			
		}


		/// <summary>
		/// menuItemBringToFirst - Click
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void menuItemBringToFirst_Click(object sender, EventArgs e)
		{
			TimeServerDescriptor descriptor = getSelectedDescriptor();

			if (descriptor != null)
			{
				this.servers.BringToFirst(descriptor);
				updateServers(descriptor);
			}
		}


		/// <summary>
		/// menuItemMoveUp - Click
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void menuItemMoveUp_Click(object sender, EventArgs e)
		{
			TimeServerDescriptor descriptor = getSelectedDescriptor();

			if (descriptor != null)
			{
				this.servers.MoveUp(descriptor);
				updateServers(descriptor);
			}
		}


		/// <summary>
		/// menuItemMoveDown - Click
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void menuItemMoveDown_Click(object sender, EventArgs e)
		{
			TimeServerDescriptor descriptor = getSelectedDescriptor();

			if (descriptor != null)
			{
				this.servers.MoveDown(descriptor);
				updateServers(descriptor);
			}
		}


		/// <summary>
		/// menuItemEdit - Click
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void menuItemEdit_Click(object sender, EventArgs e)
		{
			TimeServerDescriptor descriptor = getSelectedDescriptor();

			if (descriptor != null)
			{
				TimeServerForm form = new TimeServerForm();
				form.Descriptor = descriptor;
				if (form.ExecuteDialog())
				{
					// The collection is not changed here. The edited descriptor is saved and
					// reselected.
					updateServers(descriptor);
				}
			}
		}


		/// <summary>
		/// menuItemNew - Click
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void menuItemNew_Click(object sender, EventArgs e)
		{
			TimeServerDescriptor descriptor = new TimeServerDescriptor();
			TimeServerForm form = new TimeServerForm();
			form.Descriptor = descriptor;
			if (form.ExecuteDialog())
			{
				// Appended at the end, so a new server gets the lowest priority.
				this.servers.Register(descriptor);
				updateServers(descriptor);
			}
		}


		/// <summary>
		/// menuItemExport - Click
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void menuItemExport_Click(object sender, EventArgs e)
		{	
			TimeServersStorage.ExportToFile(this.servers);
		}


		/// <summary>
		/// menuItemImport - Click
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void menuItemImport_Click(object sender, EventArgs e)
		{			
			// A null result from the import adds nothing and saves nothing.
			addServers(TimeServersStorage.ImportFromFile());
		}


		/// <summary>
		/// contextMenu - Popup
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void contextMenu_Popup(object sender, EventArgs e)
		{
			this.setActionsState();
		}		

		#endregion
	}
}
