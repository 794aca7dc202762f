/*
 * Modal dialog that asks for a new channel identifier. The caller fills IDChainesExistantes before
 * showing it; on OK, CMD_OKClick trims the text, refuses it if empty or already listed, and
 * otherwise stores it in IDChoisi and closes with DialogResult.OK.
 */
using System;
using System.Windows.Forms;

namespace FreeMultiPosteTV.TVShows.ChannelsNames.UI
{
	/// <summary>
	/// Demande l'identifiant d'une nouvelle chaîne du référentiel
	/// </summary>
	public class FRM_AjouterNouveauIDChaine : Form
	{
		/// <summary>
		/// Empty by default, so nothing is refused until the caller supplies the known identifiers.
		/// </summary>
		string[] m_IDChainesExistantes = new string[0];
		string m_IDChoisi = string.Empty;
		
		public FRM_AjouterNouveauIDChaine()
		{
			InitializeComponent();
		}
		
		/// <summary>
		/// Identifiants déjà connus, qui ne peuvent pas être choisis
		/// </summary>
		public string[] IDChainesExistantes
		{
			get { return m_IDChainesExistantes; }
			set { m_IDChainesExistantes = value; }
		}
		
		/// <summary>
		/// Identifiant saisi
		/// </summary>
		public string IDChoisi
		{
			get { return m_IDChoisi; }
		}
		
		void CMD_OKClick(object sender, EventArgs e)
		{
			string id = TXT_ID.Text.Trim();
			// Empty or blank input is ignored without a message and the dialog stays open.
			if (id == string.Empty) {
				return;
			}
			// Identifiers are compared without regard to case, as the names manager does.
			foreach (string existant in m_IDChainesExistantes) {
				// The third argument true ignores case, so typing tf1 when TF1 exists gives 0 and
				// is refused.
				if (string.Compare(existant, id, true) == 0) {
					MessageBox.Show("L'identifiant \"" + id + "\" existe déjà.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					return;
				}
			}
			m_IDChoisi = id;
			DialogResult = DialogResult.OK;
			Close();
		}
		
		#region Designer
		
		private void InitializeComponent()
		{
			this.LBL_ID = new System.Windows.Forms.Label();
			this.TXT_ID = new System.Windows.Forms.TextBox();
			this.SuspendLayout();
			// 
			// LBL_ID
			// 
			this.LBL_ID.AutoSize = true;
			this.LBL_ID.Location = new System.Drawing.Point(12, 15);
			this.LBL_ID.Name = "LBL_ID";
			this.LBL_ID.Text = "Identifiant de la chaîne :";
			// 
			// TXT_ID
			// 
			this.TXT_ID.Location = new System.Drawing.Point(140, 12);
			this.TXT_ID.Name = "TXT_ID";
			this.TXT_ID.Size = new System.Drawing.Size(180, 20);
			this.TXT_ID.TabIndex = 0;
			// 
			// FRM_AjouterNouveauIDChaine
			// 
			this.ClientSize = new System.Drawing.Size(332, 79);
			this.Controls.Add(this.LBL_ID);
			this.Controls.Add(this.TXT_ID);
			// OK closes only once CMD_OKClick has accepted the identifier.
			System.Windows.Forms.Button ok = Utils.DialogButtons.AddOkCancel(this);
			ok.DialogResult = System.Windows.Forms.DialogResult.None;
			ok.Click += new System.EventHandler(this.CMD_OKClick);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Name = "FRM_AjouterNouveauIDChaine";
			this.Text = "Nouvelle chaîne";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		
		private System.Windows.Forms.Label LBL_ID;
		private System.Windows.Forms.TextBox TXT_ID;
		
		#endregion
	}
}
