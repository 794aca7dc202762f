/*
 * Edits, in place, the channels held by a ChannelsNamesManager: channel IDs are listed in the
 * combo box, and the selected channel's possible names, each with a regular-expression flag, in
 * the list view. Setting ReferentielChaines fills the combo, choosing an ID fills the list, and
 * the buttons then add, change or remove names or whole channels. Every change is written straight
 * into the manager; additions and removals replace the Channels or ChannelNames array with a new
 * one. Combo items and list rows follow array order, so a selected index is also the array index.
 */
using System;
using System.Windows.Forms;

namespace FreeMultiPosteTV.TVShows.ChannelsNames.UI
{
	public partial class EditeurReferentielChaines : UserControl
	{
		ChannelsNamesManager m_ReferentielChaines = null;
		public EditeurReferentielChaines()
		{
			InitializeComponent();
		}
		
		public ChannelsNamesManager ReferentielChaines
		{
			get { return m_ReferentielChaines; }
			// Both lists are cleared first, so assigning null leaves the editor empty.
			set {
				m_ReferentielChaines = value;
				CB_IdChaine.Items.Clear();
				LV_NomsPossible.Items.Clear();
				if (m_ReferentielChaines != null) {
					ChargerListeIDChaines();
				}
			}
		}
		
		/// <summary>
		/// Items are added in Channels order, which lets CB_IdChaine.SelectedIndex index Channels
		/// directly in every handler. All editing controls are disabled because the list of names
		/// is emptied here.
		/// </summary>
		void ChargerListeIDChaines()
		{
			CB_IdChaine.Items.Clear();
			TXT_Nom.Enabled = false;
			CHK_RegEx.Enabled = false;
			CMD_Ajouter.Enabled = false;
			CMD_Modifier.Enabled = false;
			CMD_Supprimer.Enabled = false;
			CMD_SupprimerIDChaine.Enabled = false;
			LV_NomsPossible.Items.Clear();
			for (int i=0; i < m_ReferentielChaines.Channels.Length; i++) {
				CB_IdChaine.Items.Add(m_ReferentielChaines.Channels[i].ID);
			}
		}
		
		/// <summary>
		/// Delete and Modify stay disabled until a name row is picked. A name whose
		/// UseRegularExpression is true shows "oui" in the second column, and "non" otherwise.
		/// </summary>
		void CB_IdChaineSelectedIndexChanged(object sender, EventArgs e)
		{
			LV_NomsPossible.Items.Clear();
			if (CB_IdChaine.SelectedIndex == -1) {
				TXT_Nom.Enabled = false;
				CHK_RegEx.Enabled = false;
				CMD_Ajouter.Enabled = false;
				CMD_Modifier.Enabled = false;
				CMD_Supprimer.Enabled = false;
				CMD_SupprimerIDChaine.Enabled = false;
				return;
			}
			TXT_Nom.Enabled = true;
			CHK_RegEx.Enabled = true;
			CHK_RegEx.Checked = false;
			CMD_Ajouter.Enabled = true;
			CMD_SupprimerIDChaine.Enabled = true;
			for (int i=0; i < m_ReferentielChaines.Channels[CB_IdChaine.SelectedIndex].ChannelNames.Length; i++) {
				string UseRegularExpression = "oui";
				if (m_ReferentielChaines.Channels[CB_IdChaine.SelectedIndex].ChannelNames[i].UseRegularExpression == false) {
					UseRegularExpression = "non";
				}
				LV_NomsPossible.Items.Add(m_ReferentielChaines.Channels[CB_IdChaine.SelectedIndex].ChannelNames[i].Name).SubItems.Add(UseRegularExpression);
			}
		}
		
		/// <summary>
		/// MultiSelect is off, so at most one row is selected. The text box and check box are then
		/// loaded from that entry for editing.
		/// </summary>
		void LV_NomsPossibleSelectedIndexChanged(object sender, EventArgs e)
		{
			if (LV_NomsPossible.SelectedIndices.Count == 0) {
				ControlesEdition(false);
				return;
			}
			int IndexValeurEdite = LV_NomsPossible.SelectedIndices[0];
			ControlesEdition(true);
			TXT_Nom.Text = m_ReferentielChaines.Channels[CB_IdChaine.SelectedIndex].ChannelNames[IndexValeurEdite].Name;
			CHK_RegEx.Checked = m_ReferentielChaines.Channels[CB_IdChaine.SelectedIndex].ChannelNames[IndexValeurEdite].UseRegularExpression;
		}
		
		/// <summary>
		/// CMD_Supprimer.Enabled stands for the current state; when it already matches, the method
		/// returns without clearing TXT_Nom. Moving from one row to another therefore keeps the
		/// text that the caller then overwrites.
		/// </summary>
		void ControlesEdition(bool activer)
		{
			if (CMD_Supprimer.Enabled == activer) {
				return;
			}
			TXT_Nom.Text = string.Empty;
			CMD_Supprimer.Enabled = activer;
			CMD_Modifier.Enabled = activer;
		}
		
		/// <summary>
		/// On load nothing can be edited until a channel ID is chosen.
		/// </summary>
		void EditeurReferentielChainesLoad(object sender, EventArgs e)
		{
			ControlesEdition(false);
			TXT_Nom.Enabled = false;
			CHK_RegEx.Enabled = false;
			CMD_Ajouter.Enabled = false;
			CMD_SupprimerIDChaine.Enabled = false;
		}
		
		/// <summary>
		/// Whitespace-only text is ignored, but the text is stored untrimmed. Adding to 2 names
		/// builds an array of 3 with the new entry at index 2, matching the new list row 2.
		/// </summary>
		void CMD_AjouterClick(object sender, EventArgs e)
		{
			if (TXT_Nom.Text.Trim() == string.Empty) {
				return;
			}
			ChannelsNamesManager.ChannelName[] t;
			t = new ChannelsNamesManager.ChannelName[m_ReferentielChaines.Channels[CB_IdChaine.SelectedIndex].ChannelNames.Length+1];
			m_ReferentielChaines.Channels[CB_IdChaine.SelectedIndex].ChannelNames.CopyTo(t, 0);
			t[t.Length-1] = new ChannelsNamesManager.ChannelName();
			t[t.Length-1].Name = TXT_Nom.Text;
			t[t.Length-1].UseRegularExpression = CHK_RegEx.Checked;
			m_ReferentielChaines.Channels[CB_IdChaine.SelectedIndex].ChannelNames = t;
			string str = "oui";
			if (t[t.Length-1].UseRegularExpression == false) {
				str = "non";
			}
			LV_NomsPossible.Items.Add(t[t.Length-1].Name).SubItems.Add(str);
			TXT_Nom.Text = string.Empty;
			CHK_RegEx.Checked = false;
		}
		
		/// <summary>
		/// The array length is unchanged, so only the row text and its second column are refreshed.
		/// </summary>
		void CMD_ModifierClick(object sender, EventArgs e)
		{
			if (TXT_Nom.Text.Trim() == string.Empty) {
				return;
			}
			if (LV_NomsPossible.SelectedIndices.Count <= 0) {
				return;
			}
			int IndexValeurEdite = LV_NomsPossible.SelectedIndices[0];
			m_ReferentielChaines.Channels[CB_IdChaine.SelectedIndex].ChannelNames[IndexValeurEdite].Name = TXT_Nom.Text;
			m_ReferentielChaines.Channels[CB_IdChaine.SelectedIndex].ChannelNames[IndexValeurEdite].UseRegularExpression = CHK_RegEx.Checked;

			LV_NomsPossible.Items[IndexValeurEdite].Text = TXT_Nom.Text;
			string str = "oui";
			if (m_ReferentielChaines.Channels[CB_IdChaine.SelectedIndex].ChannelNames[IndexValeurEdite].UseRegularExpression == false) {
				str = "non";
			}
			LV_NomsPossible.Items[IndexValeurEdite].SubItems[1].Text = str;
		}
		
		/// <summary>
		/// The variable a turns to 1 when i reaches the removed index, so later slots take the next
		/// element. With 3 names and index 1 removed: t[0]=n[0], then t[1]=n[2], then i+a=3 ends
		/// the loop. With one name, t is empty and the loop is skipped.
		/// </summary>
		void CMD_SupprimerClick(object sender, EventArgs e)
		{
			if (LV_NomsPossible.SelectedIndices.Count <= 0) {
				return;
			}
			int IndexValeurASupprimer = LV_NomsPossible.SelectedIndices[0];
			ChannelsNamesManager.ChannelName[] t;
			t = new ChannelsNamesManager.ChannelName[m_ReferentielChaines.Channels[CB_IdChaine.SelectedIndex].ChannelNames.Length - 1];
			int a = 0;
			if (t.Length != 0) {
				int i = 0;
				int j = 0;
				while (i+a < m_ReferentielChaines.Channels[CB_IdChaine.SelectedIndex].ChannelNames.Length) {
					if (i == IndexValeurASupprimer) {
						a = 1;
					}
					if (i+a < m_ReferentielChaines.Channels[CB_IdChaine.SelectedIndex].ChannelNames.Length) {
						t[j] = m_ReferentielChaines.Channels[CB_IdChaine.SelectedIndex].ChannelNames[i+a];
					}
					i++;
					j++;
				}
			}
			m_ReferentielChaines.Channels[CB_IdChaine.SelectedIndex].ChannelNames = t;
			LV_NomsPossible.Items.RemoveAt(IndexValeurASupprimer);
		}
		
		/// <summary>
		/// The existing IDs are passed to the dialog. The new channel gets an empty names array,
		/// not null, so the Length loops still work. Setting SelectedIndex afterwards raises
		/// SelectedIndexChanged, which shows its empty list.
		/// </summary>
		void CMD_AjouterIDChaineClick(object sender, EventArgs e)
		{
			FRM_AjouterNouveauIDChaine FRM = new FRM_AjouterNouveauIDChaine();
			FRM.IDChainesExistantes = new string[m_ReferentielChaines.Channels.Length];
			for (int i=0; i < m_ReferentielChaines.Channels.Length; i++) {
				FRM.IDChainesExistantes[i] = m_ReferentielChaines.Channels[i].ID;
			}
			if (FRM.ShowDialog() == DialogResult.OK) {
				ChannelsNamesManager.Channel[] t;
				t = new ChannelsNamesManager.Channel[m_ReferentielChaines.Channels.Length + 1];
				m_ReferentielChaines.Channels.CopyTo(t, 0);
				t[t.Length-1] = new ChannelsNamesManager.Channel();
				t[t.Length-1].ID = FRM.IDChoisi;
				t[t.Length-1].ChannelNames = new ChannelsNamesManager.ChannelName[0];
				m_ReferentielChaines.Channels = t;
				ChargerListeIDChaines();
				CB_IdChaine.SelectedIndex = (t.Length-1);
			}
		}
		
		/// <summary>
		/// Uses the same shifting copy as name removal. Resetting SelectedIndex to -1 after
		/// reloading leaves the editing controls disabled.
		/// </summary>
		void CMD_SupprimerIDChaineClick(object sender, EventArgs e)
		{
			if (CB_IdChaine.SelectedIndex == -1) {
				return;
			}
			if (MessageBox.Show("Voulez-vous vraiment supprimer la chaîne dont l'identifiant est \"" + CB_IdChaine.Text + "\" ?", Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
				ChannelsNamesManager.Channel[] t;
				t = new ChannelsNamesManager.Channel[m_ReferentielChaines.Channels.Length - 1];
				int a = 0;
				int IndexValeurASupprimer = CB_IdChaine.SelectedIndex;
				int i = 0;
				int j = 0;
				while (i+a < m_ReferentielChaines.Channels.Length) {
					if (i == IndexValeurASupprimer) {
						a = 1;
					}
					if (i+a < m_ReferentielChaines.Channels.Length) {
						t[j] = m_ReferentielChaines.Channels[i+a];
					}
					i++;
					j++;
				}
				m_ReferentielChaines.Channels = t;
				ChargerListeIDChaines();
				CB_IdChaine.SelectedIndex = -1;
			}
		}
	}
}
