using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using FreeMultiPosteTV.Utils;

namespace FreeMultiPosteTV.MainUI.CommandManagement
{
	/// <summary>
	/// Editor of the keyboard shortcuts of the commands (OpenShortcutManager command). The shortcuts
	/// are changed on a copy; OK gives them to the commands and keeps them in the settings
	/// (Configuration.Shortcuts, each shortcut's Tag naming its command).
	/// </summary>
	public class FRM_ShortcutsEditor : Form
	{
		private CommandManager m_CommandManager;
		private Dictionary<Command, Shortcut> m_Shortcuts = new Dictionary<Command, Shortcut>();

		private ListView LV_Commands;
		private ColumnHeader CH_Command;
		private ColumnHeader CH_Shortcut;
		private Label LBL_Shortcut;
		private TextBox TXT_Shortcut;
		private Button BTN_Clear;

		public FRM_ShortcutsEditor()
		{
			InitializeComponent();
		}

		/// <summary>
		/// The commands whose shortcuts are edited
		/// </summary>
		public CommandManager CommandManager
		{
			set
			{
				m_CommandManager = value;
				FillList();
			}
		}

		private void InitializeComponent()
		{
			this.LV_Commands = new ListView();
			this.CH_Command = new ColumnHeader();
			this.CH_Shortcut = new ColumnHeader();
			this.LBL_Shortcut = new Label();
			this.TXT_Shortcut = new TextBox();
			this.BTN_Clear = new Button();
			this.SuspendLayout();

			this.CH_Command.Text = "Commande";
			this.CH_Command.Width = 330;
			this.CH_Shortcut.Text = "Raccourci";
			this.CH_Shortcut.Width = 120;

			this.LV_Commands.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.LV_Commands.Columns.AddRange(new ColumnHeader[] { this.CH_Command, this.CH_Shortcut });
			this.LV_Commands.FullRowSelect = true;
			this.LV_Commands.HideSelection = false;
			this.LV_Commands.MultiSelect = false;
			this.LV_Commands.Location = new Point(12, 12);
			this.LV_Commands.Name = "LV_Commands";
			this.LV_Commands.Size = new Size(480, 320);
			this.LV_Commands.View = View.Details;
			this.LV_Commands.SelectedIndexChanged += new EventHandler(this.LV_Commands_SelectedIndexChanged);

			this.LBL_Shortcut.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			this.LBL_Shortcut.AutoSize = true;
			this.LBL_Shortcut.Location = new Point(12, 345);
			this.LBL_Shortcut.Name = "LBL_Shortcut";
			this.LBL_Shortcut.Text = "Nouveau raccourci (appuyez sur les touches) :";

			this.TXT_Shortcut.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			this.TXT_Shortcut.Location = new Point(12, 363);
			this.TXT_Shortcut.Name = "TXT_Shortcut";
			this.TXT_Shortcut.ReadOnly = true;
			this.TXT_Shortcut.Size = new Size(200, 20);
			this.TXT_Shortcut.KeyDown += new KeyEventHandler(this.TXT_Shortcut_KeyDown);

			this.BTN_Clear.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			this.BTN_Clear.Location = new Point(220, 361);
			this.BTN_Clear.Name = "BTN_Clear";
			this.BTN_Clear.Size = new Size(90, 23);
			this.BTN_Clear.Text = "Effacer";
			this.BTN_Clear.Click += new EventHandler(this.BTN_Clear_Click);

			this.ClientSize = new Size(504, 435);
			this.Controls.Add(this.LV_Commands);
			this.Controls.Add(this.LBL_Shortcut);
			this.Controls.Add(this.TXT_Shortcut);
			this.Controls.Add(this.BTN_Clear);
			DialogButtons.AddOkCancel(this).Click += new EventHandler(this.BTN_OK_Click);
			this.Name = "FRM_ShortcutsEditor";
			this.Text = "Raccourcis clavier";
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		/// <summary>
		/// One line per command: its description and a copy of its shortcut
		/// </summary>
		private void FillList()
		{
			LV_Commands.Items.Clear();
			m_Shortcuts.Clear();
			if (m_CommandManager == null)
				return;
			foreach (Command cmd in m_CommandManager.Commands)
			{
				Shortcut shortcut = (Shortcut)cmd.Shortcut.Clone();
				m_Shortcuts.Add(cmd, shortcut);
				ListViewItem item = new ListViewItem(new string[] { cmd.Description, shortcut.ToString() });
				item.Tag = cmd;
				LV_Commands.Items.Add(item);
			}
		}

		private Command SelectedCommand
		{
			get
			{
				if (LV_Commands.SelectedItems.Count == 0)
					return null;
				return (Command)LV_Commands.SelectedItems[0].Tag;
			}
		}

		private void SetSelectedShortcut(Shortcut shortcut)
		{
			Command cmd = SelectedCommand;
			if (cmd == null)
				return;
			m_Shortcuts[cmd] = shortcut;
			LV_Commands.SelectedItems[0].SubItems[1].Text = shortcut.ToString();
			TXT_Shortcut.Text = shortcut.ToString();
		}

		private void LV_Commands_SelectedIndexChanged(object sender, EventArgs e)
		{
			Command cmd = SelectedCommand;
			TXT_Shortcut.Text = (cmd == null) ? string.Empty : m_Shortcuts[cmd].ToString();
		}

		/// <summary>
		/// The keys pressed (Ctrl, Shift, Alt and one character) become the shortcut of the command
		/// selected.
		/// </summary>
		private void TXT_Shortcut_KeyDown(object sender, KeyEventArgs e)
		{
			e.SuppressKeyPress = true;
			e.Handled = true;
			if (e.KeyCode == Keys.ControlKey || e.KeyCode == Keys.ShiftKey || e.KeyCode == Keys.Menu)
				return;

			char character = Shortcut.ConvertirKeycodeEnChar(e.KeyCode);
			if (character == 0 || Char.IsControl(character))
				return;

			SetSelectedShortcut(new Shortcut(e.Control, e.Alt, e.Shift, character));
		}

		private void BTN_Clear_Click(object sender, EventArgs e)
		{
			SetSelectedShortcut(new Shortcut());
		}

		/// <summary>
		/// Gives the shortcuts to the commands and keeps the non-empty ones in the settings
		/// </summary>
		private void BTN_OK_Click(object sender, EventArgs e)
		{
			List<Shortcut> saved = new List<Shortcut>();
			foreach (KeyValuePair<Command, Shortcut> pair in m_Shortcuts)
			{
				pair.Key.Shortcut = pair.Value;
				if (!pair.Value.Empty)
				{
					Shortcut shortcut = (Shortcut)pair.Value.Clone();
					shortcut.Tag = pair.Key.Name;
					saved.Add(shortcut);
				}
			}
			Configuration.Configuration.Instance.Shortcuts = saved.ToArray();
		}
	}
}
