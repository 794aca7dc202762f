/*
 * Edits a working copy of the recording configuration through controls bound to it in the
 * designer. LoadCurrent clones the shared instance by serialization, LoadDefault builds a fresh
 * one, and Apply clones the edited copy back into the shared instance, so edits reach the live
 * settings only on Apply. The Config setter rebinds every control, while the combo handlers and
 * browse buttons write straight into the working copy.
 */
using System;
using System.Windows.Forms;

using FreeMultiPosteTV.Recording.Configuration;
using FreeMultiPosteTV.Utils;



namespace FreeMultiPosteTV.Configurator 
{
	public partial class ConfiguratorRecording : UserControl, IConfigurator
	{
		#region variables locales

		/// <summary>
		/// Working copy; it stays null while the Config setter rebinds, so index changes raised by
		/// rebinding are ignored.
		/// </summary>
		private Recording.Configuration.Configuration m_Config;

		#endregion variables locales

		#region Constructeurs

		public ConfiguratorRecording() 
		{
			InitializeComponent();
		}

		#endregion Constructeurs

		#region Methodes Publiques

		public void Apply() 
		{
			// Cloning again keeps the copy still bound to this control separate from the live
			// instance.
			Recording.Configuration.Configuration.Instance = (Recording.Configuration.Configuration)UsefulMethods.CloneObjectWithSerialization(Config);
		}

		public void LoadCurrent() 
		{
			Config = (Recording.Configuration.Configuration) UsefulMethods.CloneObjectWithSerialization(Recording.Configuration.Configuration.Instance);
		}

		public void LoadDefault() 
		{
			Config = Recording.Configuration.Configuration.CreateDefault();
		}

		#endregion Methodes Publiques

		#region Gestion UI

		private Recording.Configuration.Configuration Config 
		{
			get 
			{return m_Config;}

			// Clearing m_Config first makes the two SelectedIndexChanged handlers skip the events
			// fired by the DataSource and SelectedIndex changes below.
			set 
				{
				// on met a null, pour eviter des effets de bords
				m_Config = null;

				// configuration
				configurationBindingSource.DataSource = value;

				// profils Audios
				selectedAudioRecordingProfileIndexComboBox.DataSource = value.AudioRecordingProfile;
				selectedAudioRecordingProfileIndexComboBox.DisplayMember = "Name";
			
				// profils Videos
				selectedVideoRecordingProfileIndexComboBox.DataSource = value.VideoRecordingProfile;
				selectedVideoRecordingProfileIndexComboBox.DisplayMember = "Name";

				// A stored index outside the list, such as 3 with two profiles, makes
				// SelectedIndex throw; the error is swallowed and the combo keeps the selection
				// set by binding.
				try 
					{
						selectedAudioRecordingProfileIndexComboBox.SelectedIndex = value.SelectedAudioRecordingProfileIndex;
					}
				catch {}

				try 
				{
					selectedVideoRecordingProfileIndexComboBox.SelectedIndex = value.SelectedVideoRecordingProfileIndex;
				}
				catch {}

				m_Config = value;
			}
		}

		#endregion Gestion UI
		
		#region evenements

		private void CMD_BrowseRecordingPath_Click(object sender, EventArgs e) 
		{
			recordingPathTextBox.Text = UsefulMethods.SelectFolder(recordingPathTextBox.Text, string.Empty);
			// Written directly so the chosen folder reaches the copy without waiting for the text
			// box binding to validate.
			m_Config.RecordingPath = recordingPathTextBox.Text;
		}

		private void selectedAudioRecordingProfileIndexComboBox_SelectedIndexChanged(object sender, EventArgs e) 
		{
			if (m_Config == null) 
			{
				return;
			}

			m_Config.SelectedAudioRecordingProfileIndex = selectedAudioRecordingProfileIndexComboBox.SelectedIndex;
		}

		private void selectedVideoRecordingProfileIndexComboBox_SelectedIndexChanged(object sender, EventArgs e) 
		{
			if (m_Config == null) 
			{
				return;
			}

			m_Config.SelectedVideoRecordingProfileIndex = selectedVideoRecordingProfileIndexComboBox.SelectedIndex;
		}

		private void CMD_BrowseSnapshotPath_Click(object sender, EventArgs e)
		{
			snapshotPathTextBox.Text = UsefulMethods.SelectFolder(snapshotPathTextBox.Text, string.Empty);
			m_Config.SnapshotPath = snapshotPathTextBox.Text;
		}
		#endregion evenements
	}
}
