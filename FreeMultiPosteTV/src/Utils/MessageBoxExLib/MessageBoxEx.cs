/*
 * Builds and shows a modal message box in code, with a question icon, wrapped text, an optional
 * check box and buttons labelled in French. The caller sets the properties, adds buttons with
 * AddButtons, then calls Show, which lays everything out in an auto-sized two-column table,
 * returns the chosen result's name and records the check box in SaveResponse. Each Show builds and
 * disposes a fresh form.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace FreeMultiPosteTV.Utils.MessageBoxExLib
{
	/// <summary>
	/// Icône d'une MessageBoxEx.
	/// </summary>
	public enum MessageBoxExIcon
	{
		Question
	}

	/// <summary>
	/// Boîte de message avec une case « ne plus demander » (SaveResponse). Show rend le nom du
	/// bouton choisi (« Yes », « No »…, comme DialogResult.ToString()).
	/// </summary>
	public class MessageBoxEx
	{
		private string m_Caption = string.Empty;
		private string m_Text = string.Empty;
		private MessageBoxExIcon m_Icon = MessageBoxExIcon.Question;
		private bool m_AllowSaveResponse;
		private string m_SaveResponseText = string.Empty;
		private bool m_SaveResponse;
		/// <summary>
		/// Set on the form, so the text, check box and buttons inherit it.
		/// </summary>
		private Font m_Font = SystemFonts.MessageBoxFont;
		private bool m_TopMost;
		/// <summary>
		/// Filled by AddButtons in display order; each call appends, so two calls give both sets.
		/// Show reads it for labels, Enter and Escape buttons and the fallback result.
		/// </summary>
		private List<DialogResult> m_Buttons = new List<DialogResult>();

		public string Caption { get { return m_Caption; } set { m_Caption = value; } }
		public string Text { get { return m_Text; } set { m_Text = value; } }
		public MessageBoxExIcon Icon { get { return m_Icon; } set { m_Icon = value; } }
		/// <summary>
		/// Montre la case à cocher SaveResponseText.
		/// </summary>
		public bool AllowSaveResponse { get { return m_AllowSaveResponse; } set { m_AllowSaveResponse = value; } }
		public string SaveResponseText { get { return m_SaveResponseText; } set { m_SaveResponseText = value; } }
		/// <summary>
		/// Vrai si l'utilisateur a coché la case (lu après Show).
		/// </summary>
		public bool SaveResponse { get { return m_SaveResponse; } }
		public Font Font { get { return m_Font; } set { m_Font = value; } }
		public bool TopMost { get { return m_TopMost; } set { m_TopMost = value; } }

		/// <summary>
		/// Values not listed in the switch add nothing.
		/// </summary>
		public void AddButtons(MessageBoxButtons buttons)
		{
			switch (buttons)
			{
				case MessageBoxButtons.OK: m_Buttons.Add(DialogResult.OK); break;
				case MessageBoxButtons.OKCancel: m_Buttons.AddRange(new DialogResult[] { DialogResult.OK, DialogResult.Cancel }); break;
				case MessageBoxButtons.YesNo: m_Buttons.AddRange(new DialogResult[] { DialogResult.Yes, DialogResult.No }); break;
				case MessageBoxButtons.YesNoCancel: m_Buttons.AddRange(new DialogResult[] { DialogResult.Yes, DialogResult.No, DialogResult.Cancel }); break;
				case MessageBoxButtons.RetryCancel: m_Buttons.AddRange(new DialogResult[] { DialogResult.Retry, DialogResult.Cancel }); break;
				case MessageBoxButtons.AbortRetryIgnore: m_Buttons.AddRange(new DialogResult[] { DialogResult.Abort, DialogResult.Retry, DialogResult.Ignore }); break;
			}
		}

		/// <summary>
		/// The ampersand marks the underlined access key (Alt+O for Oui); OK and any other value
		/// get the plain label OK.
		/// </summary>
		private static string Libelle(DialogResult result)
		{
			switch (result)
			{
				case DialogResult.Yes: return "&Oui";
				case DialogResult.No: return "&Non";
				case DialogResult.Cancel: return "Annuler";
				case DialogResult.Abort: return "&Abandonner";
				case DialogResult.Retry: return "&Réessayer";
				case DialogResult.Ignore: return "&Ignorer";
				default: return "OK";
			}
		}

		/// <summary>
		/// Montre la boîte et rend le nom du bouton choisi ; fermée sans bouton, celui du dernier.
		/// </summary>
		public string Show()
		{
			// Ensures at least one button, so the last-button fallback below always has an element
			// to read.
			if (m_Buttons.Count == 0)
				m_Buttons.Add(DialogResult.OK);

			using (Form form = new Form())
			{
				form.Text = m_Caption;
				form.Font = m_Font;
				form.TopMost = m_TopMost;
				form.FormBorderStyle = FormBorderStyle.FixedDialog;
				form.MaximizeBox = false;
				form.MinimizeBox = false;
				form.ShowInTaskbar = false;
				form.StartPosition = FormStartPosition.CenterScreen;
				form.AutoSize = true;
				form.AutoSizeMode = AutoSizeMode.GrowAndShrink;
				form.Padding = new Padding(10);

				TableLayoutPanel table = new TableLayoutPanel();
				table.AutoSize = true;
				table.ColumnCount = 2;

				PictureBox icone = new PictureBox();
				icone.Image = SystemIcons.Question.ToBitmap();
				icone.SizeMode = PictureBoxSizeMode.AutoSize;
				table.Controls.Add(icone, 0, 0);

				Label texte = new Label();
				texte.Text = m_Text;
				texte.AutoSize = true;
				// A height of 0 leaves the height free, so long text wraps at 450 pixels and grows
				// downward.
				texte.MaximumSize = new Size(450, 0);
				texte.Margin = new Padding(10, 3, 3, 10);
				table.Controls.Add(texte, 1, 0);

				CheckBox caseReponse = new CheckBox();
				caseReponse.Text = m_SaveResponseText;
				caseReponse.AutoSize = true;
				caseReponse.Visible = m_AllowSaveResponse;
				table.Controls.Add(caseReponse, 1, 1);

				FlowLayoutPanel boutons = new FlowLayoutPanel();
				boutons.AutoSize = true;
				boutons.FlowDirection = FlowDirection.RightToLeft;
				boutons.Dock = DockStyle.Fill;
				// The panel flows right to left, so adding from the last button to the first
				// leaves them in list order on screen: YesNoCancel shows Oui, Non, Annuler from
				// left to right.
				for (int i = m_Buttons.Count - 1; i >= 0; i--)
				{
					Button bouton = new Button();
					bouton.Text = Libelle(m_Buttons[i]);
					bouton.DialogResult = m_Buttons[i];
					boutons.Controls.Add(bouton);
					// The first button answers Enter and the last answers Escape.
					if (i == 0)
						form.AcceptButton = bouton;
					if (i == m_Buttons.Count - 1)
						form.CancelButton = bouton;
				}
				table.Controls.Add(boutons, 0, 2);
				table.SetColumnSpan(boutons, 2);
				form.Controls.Add(table);

				DialogResult resultat = form.ShowDialog();
				m_SaveResponse = caseReponse.Checked;
				// Closing by the title bar gives Cancel; with YesNo that is not in the list, so
				// the answer becomes No, the last button.
				if (resultat == DialogResult.None || !m_Buttons.Contains(resultat))
					resultat = m_Buttons[m_Buttons.Count - 1];
				// The enum name, such as Yes or Cancel, not the French label.
				return resultat.ToString();
			}
		}
	}
}
