using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace FreeMultiPosteTV.Log
{
	/// <summary>
	/// Fenêtre qui liste des messages du journal (heure, niveau, message et erreur), par exemple
	/// ceux de l'acquisition des programmes TV.
	/// </summary>
	public class FRM_LogViewer : Form
	{
		private ListView LV_Messages;
		private Button CMD_Fermer;

		private List<LogManager.LogEvent> m_LogEvents;

		public FRM_LogViewer()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Messages montrés ; la liste est relue à chaque affectation.
		/// </summary>
		public List<LogManager.LogEvent> LogEvents
		{
			get { return m_LogEvents; }
			set
			{
				m_LogEvents = value;
				LV_Messages.BeginUpdate();
				LV_Messages.Items.Clear();
				if (m_LogEvents != null)
					foreach (LogManager.LogEvent logEvent in m_LogEvents)
						AddLogEvent(logEvent);
				LV_Messages.EndUpdate();
			}
		}

		private void AddLogEvent(LogManager.LogEvent logEvent)
		{
			string message = logEvent.Message;
			if (logEvent.Exception != null)
				message += " (" + logEvent.Exception.Message + ")";
			ListViewItem item = new ListViewItem(new string[] { logEvent.Date.ToString("G"), logEvent.Level.ToString(), message });
			item.Tag = logEvent;
			LV_Messages.Items.Add(item);
			item.EnsureVisible();
		}

		private void InitializeComponent()
		{
			this.LV_Messages = new ListView();
			this.CMD_Fermer = new Button();
			this.SuspendLayout();
			// 
			// LV_Messages
			// 
			this.LV_Messages.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.LV_Messages.Columns.Add("Heure", 130);
			this.LV_Messages.Columns.Add("Niveau", 90);
			this.LV_Messages.Columns.Add("Message", 420);
			this.LV_Messages.FullRowSelect = true;
			this.LV_Messages.Location = new System.Drawing.Point(8, 8);
			this.LV_Messages.Name = "LV_Messages";
			this.LV_Messages.Size = new System.Drawing.Size(656, 320);
			this.LV_Messages.View = View.Details;
			// 
			// CMD_Fermer
			// 
			this.CMD_Fermer.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.CMD_Fermer.DialogResult = DialogResult.Cancel;
			this.CMD_Fermer.Location = new System.Drawing.Point(589, 336);
			this.CMD_Fermer.Name = "CMD_Fermer";
			this.CMD_Fermer.Size = new System.Drawing.Size(75, 23);
			this.CMD_Fermer.Text = "Fermer";
			this.CMD_Fermer.Click += new EventHandler(this.CMD_Fermer_Click);
			// 
			// FRM_LogViewer
			// 
			this.CancelButton = this.CMD_Fermer;
			this.ClientSize = new System.Drawing.Size(672, 367);
			this.Controls.Add(this.LV_Messages);
			this.Controls.Add(this.CMD_Fermer);
			this.Name = "FRM_LogViewer";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Journal";
			this.ResumeLayout(false);
		}

		private void CMD_Fermer_Click(object sender, EventArgs e)
		{
			Close();
		}
	}
}
