/*
 * Builds a tabbed settings dialog where each tab holds one settings page control that also
 * implements IConfigurator. The constructor adds the pages, and each page loads its current values
 * as it is added. The default button reloads defaults into the selected tab's page only. The Click
 * of the button returned by DialogButtons.AddOkCancel applies every page, in tab order.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using FreeMultiPosteTV.Configurator;
using FreeMultiPosteTV.Utils;

namespace FreeMultiPosteTV.MainUI
{
	/// <summary>
	/// The options dialog (ManageOptions command): one tab per settings page (IConfigurator). Each
	/// page shows a copy of its settings; OK applies every page, "Valeurs par défaut" resets the page
	/// shown.
	/// </summary>
	public class FRM_Options : Form
	{
		private TabControl TC_Pages;
		private Button BTN_Default;

		public FRM_Options()
		{
			InitializeComponent();

			AddPage("Interface", new ConfiguratorMainUI());
			AddPage("Programmes TV", new ConfiguratorTVShows());
			AddPage("Enregistrement", new ConfiguratorRecording());
		}

		private void InitializeComponent()
		{
			this.TC_Pages = new TabControl();
			this.BTN_Default = new Button();
			this.SuspendLayout();

			this.TC_Pages.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.TC_Pages.Location = new Point(8, 8);
			this.TC_Pages.Name = "TC_Pages";
			this.TC_Pages.Size = new Size(624, 420);

			this.BTN_Default.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			this.BTN_Default.Location = new Point(8, 438);
			this.BTN_Default.Name = "BTN_Default";
			this.BTN_Default.Size = new Size(130, 23);
			this.BTN_Default.Text = "Valeurs par défaut";
			this.BTN_Default.Click += new EventHandler(this.BTN_Default_Click);

			this.ClientSize = new Size(640, 470);
			this.Controls.Add(this.TC_Pages);
			this.Controls.Add(this.BTN_Default);
			DialogButtons.AddOkCancel(this).Click += new EventHandler(this.BTN_OK_Click);
			this.Name = "FRM_Options";
			this.Text = "Options";
			this.ResumeLayout(false);
		}

		/// <summary>
		/// A tab showing the current settings of a page
		/// </summary>
		private void AddPage(string title, UserControl page)
		{
			TabPage tab = new TabPage(title);
			tab.AutoScroll = true;
			page.Location = new Point(0, 0);
			tab.Controls.Add(page);
			TC_Pages.TabPages.Add(tab);
			((IConfigurator)page).LoadCurrent();
		}

		private static IConfigurator GetPage(TabPage tab)
		{
			// Relies on AddPage having put the page as the tab's only control, at index 0, so the
			// tab and its page stay paired without a separate map.
			return (IConfigurator)tab.Controls[0];
		}

		private void BTN_Default_Click(object sender, EventArgs e)
		{
			if (TC_Pages.SelectedTab != null)
				GetPage(TC_Pages.SelectedTab).LoadDefault();
		}

		private void BTN_OK_Click(object sender, EventArgs e)
		{
			foreach (TabPage tab in TC_Pages.TabPages)
				GetPage(tab).Apply();
		}
	}
}
