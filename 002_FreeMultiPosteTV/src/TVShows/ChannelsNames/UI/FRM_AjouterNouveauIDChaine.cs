using System;
using System.Windows.Forms;

namespace FreeMultiPosteTV.TVShows.ChannelsNames.UI
{
	/// <summary>
	/// Demande l'identifiant d'une nouvelle chaîne du référentiel
	/// </summary>
	public class FRM_AjouterNouveauIDChaine : Form
	{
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
			if (id == string.Empty) {
				return;
			}
			// Identifiers are compared without regard to case, as the names manager does.
			foreach (string existant in m_IDChainesExistantes) {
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
			this.CMD_OK = new System.Windows.Forms.Button();
			this.CMD_Annuler = new System.Windows.Forms.Button();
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
			// CMD_OK
			// 
			this.CMD_OK.Location = new System.Drawing.Point(164, 44);
			this.CMD_OK.Name = "CMD_OK";
			this.CMD_OK.Size = new System.Drawing.Size(75, 23);
			this.CMD_OK.TabIndex = 1;
			this.CMD_OK.Text = "OK";
			this.CMD_OK.Click += new System.EventHandler(this.CMD_OKClick);
			// 
			// CMD_Annuler
			// 
			this.CMD_Annuler.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.CMD_Annuler.Location = new System.Drawing.Point(245, 44);
			this.CMD_Annuler.Name = "CMD_Annuler";
			this.CMD_Annuler.Size = new System.Drawing.Size(75, 23);
			this.CMD_Annuler.TabIndex = 2;
			this.CMD_Annuler.Text = "Annuler";
			// 
			// FRM_AjouterNouveauIDChaine
			// 
			this.AcceptButton = this.CMD_OK;
			this.CancelButton = this.CMD_Annuler;
			this.ClientSize = new System.Drawing.Size(332, 79);
			this.Controls.Add(this.LBL_ID);
			this.Controls.Add(this.TXT_ID);
			this.Controls.Add(this.CMD_OK);
			this.Controls.Add(this.CMD_Annuler);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FRM_AjouterNouveauIDChaine";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Nouvelle chaîne";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		
		private System.Windows.Forms.Label LBL_ID;
		private System.Windows.Forms.TextBox TXT_ID;
		private System.Windows.Forms.Button CMD_OK;
		private System.Windows.Forms.Button CMD_Annuler;
		
		#endregion
	}
}
