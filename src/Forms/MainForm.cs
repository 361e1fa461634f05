/*
 * Fetches a reference UTC time from a list of time servers, optionally sets the device clock to
 * it, and shows reference, local and deviation values. The Get button and menu items go through
 * performGetTime, which switches the shared state field between Working and Ready around
 * getReferenceTime. Because SetState and the server loop pump messages with Application.DoEvents,
 * a second click during a run sets Stoping, which the loop checks after a failed attempt. After a
 * success, timerShow advances the stored UTC value each tick so the labels keep running without
 * new requests. The form also registers as a log observer and mirrors the log text into the Log
 * tab.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using GTimeSync.Core;
using GTimeSync.EventLog;
using GTimeSync.Properties;

namespace GTimeSync.Forms {
	public partial class MainForm : Form, ILogObserver {
		/// <summary>
		/// Read by the server loop to notice a stop request; it can change mid-run only through
		/// clicks handled inside DoEvents.
		/// </summary>
		RetrieveState state;
		/// <summary>
		/// Last reference time returned by a server, in UTC; timerShow moves it forward after a
		/// successful run.
		/// </summary>
		DateTime utcDateTime;
		/// <summary>
		/// True once any server answered in the current run; it controls whether the labels show
		/// times and whether the timer starts.
		/// </summary>
		bool success;
		TimeZone currentTimeZone = TimeZone.CurrentTimeZone;

		public MainForm() {
			InitializeComponent();
		}

		#region ILogObserver Members

		/// <summary>
		/// Rebuilds the whole log text on every update instead of appending the new event.
		/// </summary>
		public void LogUpdated(LogEventArgs e) {
			textBoxLog.Text = Log.EventsToString();
		}

		#endregion

		protected override void OnLoad(EventArgs e) {
			base.OnLoad(e);

			init();
		}

		private void init() {
			tabControl.Dock = DockStyle.Fill;
			tabControl.TabIndex = 0;

			panelSurface.Dock = DockStyle.Fill;

			#region [Adjust Display]

			setDisplayMode();

			#endregion
			
			clearLabels();

			serversControl.Initialize();

			createAboutLabels();

			SetState(RetrieveState.Ready);

			Log.RegisterObserver(this);
		}

		protected override void OnClosed(EventArgs e) {
			base.OnClosed(e);

			Log.UnregisterObserver(this);
		}

		private void MainForm_Resize(object sender, EventArgs e) {
			setDisplayMode();
		}

		/// <summary>
		/// Compares the primary screen bounds, so a square screen counts as portrait and the header
		/// stays visible.
		/// </summary>
		private bool isLandscape() {
			Rectangle r = Screen.PrimaryScreen.Bounds;

			return r.Width > r.Height;
		}
		private void setDisplayMode() {
			headerControlTime.Visible = !isLandscape();
		}

		#region [Time Methods]

		private void buttonGet_Click(object sender, EventArgs e) {
			performGetTime();
		}

		/// <summary>
		/// A click during a run reaches the else branch and only sets Stoping. The finally resets
		/// the state to Ready when the outer run ends, even after an exception.
		/// </summary>
		private void performGetTime() {
			if(state == RetrieveState.Ready) {
				SetState(RetrieveState.Working);
				try {
					getReferenceTime();
				} finally {
					SetState(RetrieveState.Ready);
				}
			} else {
				SetState(RetrieveState.Stoping);
			}
		}

		private void SetState(RetrieveState state) {
			this.state = state;

			if(state == RetrieveState.Working)
				buttonGet.Text = Resources.MainForm_GetButton_Stop;
			else
				buttonGet.Text = Resources.MainForm_GetButton_GetTime;

			// Lets the new caption paint and lets pending clicks run, which is how a stop request
			// reaches the server loop.
			Application.DoEvents();
		}

		private void getReferenceTime() {
			clearLabels();

			Log.Clear();

			// Stops the ticking display so an earlier reference value is not advanced during the
			// new run.
			timerShow.Enabled = false;

			TimeServers timeServers = TimeServersStorage.GetTimeServers();

			if(timeServers != null && timeServers.Count > 0) {
				success = false;

				int i = 0;

				textBoxCurrentServer.Text = Resources.MainForm_OpenConnection;
				Application.DoEvents();

				// force connection
				TimeServer.ForceConnection();
				// Tries servers in list order and stops at the first that answers. A stop request
				// is honored only after an attempt fails. The clock is set before success is
				// marked, so if that step throws, the server counts as failed and the next one is
				// tried.
				foreach(TimeServerDescriptor d in timeServers) {
					i++;
					textBoxCurrentServer.Text = string.Format(Resources.MainForm_TryConnectFmt, i, timeServers.Count, d.ToString());

					Log.WriteInfo(d.ToString());

					Application.DoEvents();
				
					TimeServer server = new TimeServer(d);
					try {
						utcDateTime = server.GetDateTime();

						if(checkBoxSyncronize.Checked) {
							syncronizeSystemClock();
						}

						success = true;

						showDeviation();
					} catch(Exception ex) {
						Log.WriteException(ex);
					}

					if(success) {
						textBoxCurrentServer.Text = string.Format(Resources.MainForm_AttemptSuccessFmt, d.ToString());

						displayReferenceDateTime();

						break;
					} else if(!success && state == RetrieveState.Stoping) {
						clearLabels();

						Log.WriteInfo(Resources.MainForm_Stopped);

						break;
					}
				}

				// With success false, showReferenceDateTime clears the labels and shows the
				// unavailable text.
				if(!success) {
					showReferenceDateTime();

					Log.WriteError(Resources.MainForm_UnavailableTimeServers);
				}
			} else {
				Dialog.Error(Resources.MainForm_NoTimeServersDefined);
				Log.WriteWarning(Resources.MainForm_NoTimeServersDefined);
			}
		}

		private void displayReferenceDateTime() {
			if(success) {
				showReferenceDateTime();

				timerShow.Enabled = true;
			}
		}
		private void showReferenceDateTime() {
			if(success) {
				labelUTCTime.Text = utcDateTime.ToString();
				labelReferenceTime.Text = currentTimeZone.ToLocalTime(utcDateTime).ToString();

				labelCurrentTime.Text = WMSystemTime.GetLocalTime().ToString();
			} else {
				clearLabels();
				labelUTCTime.Text = Resources.MainForm_Unavailable;
			}
		}

		private void clearLabels() {
			textBoxCurrentServer.Text = string.Empty;
			labelUTCTime.Text = string.Empty;
			labelReferenceTime.Text = string.Empty;
			labelCurrentTime.Text = string.Empty;
			labelDeviation.Text = string.Empty;
		}

		private void showDeviation() {
			labelDeviation.Text = getTimeSpanCaption(WMSystemTime.GetLocalTime(), currentTimeZone.ToLocalTime(utcDateTime));
		}

		/// <summary>
		/// Example: dt1 10:05:30 and dt2 10:03:00 give ts = 2:30, so s is "2:30" with the fast
		/// format. A span of 1 h 2 min 5 s gives "62:05", because whole minutes are counted beyond
		/// the hour. Negative spans use absolute values with the slow format.
		/// </summary>
		private string getTimeSpanCaption(DateTime dt1, DateTime dt2) {
			TimeSpan ts = dt1 - dt2;

			string s = string.Format("{0}:{1:00}", Math.Abs((long)ts.TotalMinutes), Math.Abs(ts.Seconds));

			if(ts.Ticks < 0) {
				return string.Format(Resources.MainForm_DeviationSlowFmt, s);
			} else if(ts.Ticks > 0) {
				return string.Format(Resources.MainForm_DeviationFastFmt, s);
			}
			
			return Resources.MainForm_DeviationZero;
		}

		/// <summary>
		/// Adds the timer interval of 1000 ms to the stored UTC value instead of asking a server
		/// again.
		/// </summary>
		private void timerShow_Tick(object sender, EventArgs e) {
			utcDateTime = utcDateTime.AddMilliseconds(timerShow.Interval);
			
			showReferenceDateTime();
		}

		/// <summary>
		/// Passes the UTC value; local displays then convert it through the current time zone.
		/// </summary>
		private void syncronizeSystemClock() {
			WMSystemTime.SetSystemTime(utcDateTime);
			Log.WriteInfo(Resources.MainForm_SystemClockSyncronized);
		}

		#endregion
		#region [About Methods]

		private void createAboutLabels() {
			AssemblyInfoHelper ai = new AssemblyInfoHelper();
			labelCopyright.Text = ai.Copyright;

			textBoxLicense.Text = "License: GNU GPL." +
	"\r\n\r\nThis program is free software: you can redistribute it and/or modify" +
	"it under the terms of the GNU General Public License as published by" +
	"the Free Software Foundation, either version 3 of the License, or" +
	"(at your option) any later version." +
	"\r\n\r\nThis program is distributed in the hope that it will be useful," +
	"but WITHOUT ANY WARRANTY; without even the implied warranty of" +
	"MERCHANTABILITY or FITNESS FOR A PARTICULAR PURPOSE.  See the" +
	"GNU General Public License for more details." +
	"\r\n\r\nYou should have received a copy of the GNU General Public License" +
	"along with this program.  If not, see <http://www.gnu.org/licenses/>";
		}

		private void linkLabelHome_Click(object sender, EventArgs e) {
			System.Diagnostics.ProcessStartInfo info = new System.Diagnostics.ProcessStartInfo();
			info.FileName = linkLabelHome.Text;
			info.UseShellExecute = true;
			System.Diagnostics.Process.Start(info);
		}

		#endregion

		private void menuItemClose_Click(object sender, EventArgs e) {
			Close();
			Application.Exit();
		}
		/// <summary>
		/// These indices follow the order in which the designer adds the tabs: Time 0, Log 1,
		/// Servers 2, About 3.
		/// </summary>
		private void menuItemGoTime_Click(object sender, EventArgs e) {
			tabControl.SelectedIndex = 0;
		}
		private void menuItemGoLog_Click(object sender, EventArgs e) {
			tabControl.SelectedIndex = 1;

		}
		private void menuItemGoServers_Click(object sender, EventArgs e) {
			tabControl.SelectedIndex = 2;

		}
		private void menuItemGoAbout_Click(object sender, EventArgs e) {
			tabControl.SelectedIndex = 3;
		}
		private void menuItemGetTime_Click(object sender, EventArgs e) {
			menuGetTime();
		}
		/// <summary>
		/// Checks the box so this run also sets the clock; the box stays checked afterwards.
		/// </summary>
		private void menuItemSyncronize_Click(object sender, EventArgs e) {
			checkBoxSyncronize.Checked = true;

			menuGetTime();
		}
		/// <summary>
		/// Switches to the Time tab first so the run's progress and results are visible.
		/// </summary>
		private void menuGetTime() {
			tabControl.SelectedIndex = 0;
			performGetTime();
		}

		#region [Log Context Menu]
		
		private void menuItemLogSaveToFile_Click(object sender, EventArgs e) {
			AssemblyInfoHelper ai = new AssemblyInfoHelper();
			Log.SaveToFileDialog(string.Format("{0}_{1}_Log.txt", ai.Title, ai.Version));
		}
		private void menuItemLogSendEMail_Click(object sender, EventArgs e) {
			AssemblyInfoHelper ai = new AssemblyInfoHelper();
			Log.MailTo("author@mail.example", string.Format("{0} {1} Log", ai.Title, ai.Version));
		}
		
		#endregion
	}
}
