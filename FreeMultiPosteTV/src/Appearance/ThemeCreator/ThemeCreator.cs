/*
 * Lets a user edit a global application theme and watch the result in a live preview. The
 * constructor builds the form, hooks every configurator's change event and loads a default theme
 * into m_GlobalTheme. UpdateConfigurators then hands each theme section to its tab's configurator
 * and to the matching preview control. When a configurator raises a change, a handler re-reads
 * that section, mostly from m_GlobalTheme, and pushes it into the preview. Menu items load and
 * save .fth files through GlobalTheme, and the window title carries the current file name. A
 * nested guide service returns randomly generated shows instead of real listings.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

using FreeMultiPosteTV.Appearance;
using FreeMultiPosteTV.TVShows;

namespace FreeMultiPosteTV.Appearance.ThemeCreator
{
	/// <summary>
	/// Formulaire principal du créateur de thèmes.
	/// </summary>
	public class ThemeCreator : Form
	{
		/// <summary>
		/// Service de guide des programmes fictif.
		/// </summary>
		private class TestTVShowsService : FreeMultiPosteTV.TVShows.ITVShowsService
		{
			#region ITVShowsService interface

			/// <summary>
			/// Backing delegate for TVShowsLoaded: it is null until a handler is added, and
			/// Delegate.Remove sets it back to null once the last handler is removed.
			/// </summary>
			private TVShowsLoadedDelegate m_TVShowsLoaded;

			/// <summary>
			/// Evénement levé quand le guide des programmes est chargé.
			/// </summary>
			public event TVShowsLoadedDelegate TVShowsLoaded
			{
				// The accessors combine handlers into m_TVShowsLoaded. Removing a handler that was
				// never added leaves m_TVShowsLoaded unchanged.
				add { this.m_TVShowsLoaded = (TVShowsLoadedDelegate)Delegate.Combine(this.m_TVShowsLoaded, value); }
				remove { this.m_TVShowsLoaded = (TVShowsLoadedDelegate)Delegate.Remove(this.m_TVShowsLoaded, value); }
			}

			/// <summary>
			/// Charge le guide des programmes.
			/// </summary>
			public void LoadTVShows()
			{
			}

			/// <summary>
			/// Indique la progression d'une émission en pourcentage.
			/// </summary>
			/// <param name="emission">l'émission à tester.</param>
			/// <returns></returns>
			public int GetProgressPercent(TVShow emission)
			{
				// The emission argument is ignored, and the result is a random value from 0 to 99,
				// never 100.
				Random r = new Random();
				return r.Next(100);
			}

			/// <summary>
			/// Trouve la première émission diffusée sur un chaîne à partir d'une date spécifiée.
			/// </summary>
			/// <param name="channel">La chaîne concernée.</param>
			/// <param name="aPartirDe">La date concernée.</param>
			/// <returns>l'émission trouvée.</returns>
			public TVShow FindTVShow(string channel, DateTime aPartirDe, int indexSuivant)
			{
				// The channel and indexSuivant arguments are ignored, so the result depends only
				// on aPartirDe.
				return GenerateTVShow(aPartirDe);
			}

			/// <summary>
			/// Génère une émission aléatoire.
			/// </summary>
			/// <param name="aPartirDe">Date/heure correspondant au début de l'émission.</param>
			/// <returns>l'émission générée.</returns>
			private static TVShow GenerateTVShow(DateTime aPartirDe)
			{
				// Builds one fake show: the titles depend on the clock's minute, and the start and
				// length depend on rnd.
				TVShow tvs = new TVShow();

				Random rnd = new Random();
				int titleRnd;

				// The title comes from the current minute, not from rnd, so every show generated
				// within the same minute gets the same title. For example, minute 37 gives 37 % 4
				// = 1, which selects "Programme".
				titleRnd = DateTime.Now.Minute % 4;
				if (titleRnd == 0) tvs.Title = "Programme Tv test"; else if (titleRnd == 1) tvs.Title = "Programme"; else if (titleRnd == 2) tvs.Title = "Programme avec description"; else tvs.Title = "Le programme TV";

				// The +2 offset means TitleEx always differs from Title. At minute 37, (37 + 2) %
				// 4 = 3, which selects "Le programme TV" while Title is "Programme".
				titleRnd = (DateTime.Now.Minute + 2) % 4;
				if (titleRnd == 0) tvs.TitleEx = "Programme Tv test"; else if (titleRnd == 1) tvs.TitleEx = "Programme"; else if (titleRnd == 2) tvs.TitleEx = "Programme avec description"; else tvs.TitleEx = "Le programme TV";
				
				// A fixed description of five lines separated by \n.
				tvs.Description = "abcd\nefghijklm\nnopqr\nst\nuvwxyz";

				// Start lands 0 to 29 minutes before aPartirDe, and the show lasts 10 to 159
				// minutes. The show can therefore end before aPartirDe: an offset of 25 minutes
				// with a duration of 12 minutes ends 13 minutes earlier.
				tvs.Start = aPartirDe.Subtract(new TimeSpan(0, rnd.Next(30), 0));
				tvs.End = tvs.Start.AddMinutes(10 + rnd.Next(150));

				return tvs;
			}

			/// <summary>
			/// Trouve l'émission courante diffusée actuellement sur une chaîne.
			/// </summary>
			/// <param name="channel">La chaîne concernée.</param>
			/// <returns>l'émission courante.</returns>
			public TVShow FindCurrentTVShow(string channel)
			{
				// Returns a show built around DateTime.Now for any channel.
				return GenerateTVShow(DateTime.Now);
			}

			/// <summary>
			/// Trouve l'émission qui vient après l'émission courante diffusée sur une chaîne.
			/// </summary>
			/// <param name="channel">La chaîne concernée.</param>
			/// <returns>l'émission suivant la courante.</returns>
			public TVShow FindNextTVShow(string channel)
			{
				// Built exactly like FindCurrentTVShow, around DateTime.Now rather than after the
				// current show, so the two can return the same titles.
				return GenerateTVShow(DateTime.Now);
			}

			/// <summary>
			/// Trouve les émissions diffusées sur une chaîne à une date spécifiée.
			/// </summary>
			/// <param name="idChaine">le canal.</param>
			/// <param name="jour">la date concernée.</param>
			/// <returns>la liste des émissions trouvées.</returns>
			public List<TVShow> FindTVShows(string idChaine, DateTime jour)
			{
				// Returns ten shows, all generated around DateTime.Now; idChaine and jour are not
				// used.
				List<TVShow> ret = new List<TVShow>();
				ret.Add(GenerateTVShow(DateTime.Now));
				ret.Add(GenerateTVShow(DateTime.Now));
				ret.Add(GenerateTVShow(DateTime.Now));
				ret.Add(GenerateTVShow(DateTime.Now));
				ret.Add(GenerateTVShow(DateTime.Now));
				ret.Add(GenerateTVShow(DateTime.Now));
				ret.Add(GenerateTVShow(DateTime.Now));
				ret.Add(GenerateTVShow(DateTime.Now));
				ret.Add(GenerateTVShow(DateTime.Now));
				ret.Add(GenerateTVShow(DateTime.Now));
				return ret;
			}

			/// <summary>
			/// Retourne les catégories d'émissions disponibles sur le guide des programmes.
			/// </summary>
			/// <returns>la liste des catégories.</returns>
			public string[] GetAvailableCategories()
			{
				// Returns an empty array rather than null, so callers can loop over it without a
				// check.
				return new string[0];
			}

			#endregion

		}

		#region Private attributes
		#region Defined in Visual Studio
		private IContainer components;
		private MenuStrip menuStrip1;
		private ToolStripMenuItem fichierToolStripMenuItem;
		private ToolStripSeparator toolStripMenuItem1;
		private ToolStripMenuItem quitterToolStripMenuItem;
		private SplitContainer splitContainer1;
		private TabControl tabControl1;
		private TabPage tabPage1;
		private TabPage tabPage2;
		private FreeMultiPosteTV.Appearance.ThemeCreator.Controls.MainUIThemeConfigurator mainUIThemeConfigurator1;
		private FreeMultiPosteTV.Appearance.ThemeCreator.Controls.MediaListThemeConfigurator mediaListThemeConfigurator1;
		private TabPage tabPage3;
		private FreeMultiPosteTV.Appearance.ThemeCreator.Controls.VLCThemeConfigurator vlcThemeConfigurator1;
		private TabPage tabPage4;
		private TabPage tabPage5;
		private TabPage tabPage6;
		private GroupBox groupBox1;
		private Label label1;
		private TextBox TXT_Description;
		private FreeMultiPosteTV.Appearance.ThemeCreator.Controls.MACTrackBarThemeConfigurator macTrackBarThemeConfigurator1;
		private FreeMultiPosteTV.Appearance.ThemeCreator.Controls.ToolStripRendererConfigurator toolStripRendererConfigurator1;
		private ToolStripMenuItem sauvegarderToolStripMenuItem;
		private SaveFileDialog saveFileDialog1;
		private ToolStripMenuItem ouvrirUnThèmeToolStripMenuItem;
		private OpenFileDialog openFileDialog1;
		private ThemePreview themePreview1;
		#endregion

		/// <summary>
		/// Thème global pour l'application.
		/// </summary>
		private GlobalTheme m_GlobalTheme = null;
		private ControlPanel.MediaListControlPanel.MediaListControlPanel m_MediaList;
		private VLC.VLC_UserControl m_VlcUserControl;
		/// <summary>
		/// Fichier du thème sauvegardé ou ouvert en dernier (null s'il n'y en a pas).
		/// </summary>
		public string CurrentFileName { get; private set; }
		#endregion

		/// <summary>
		/// Libère les ressources utilisées.
		/// </summary>
		/// <param name="disposing">true si les ressources managées doivent être libérées.</param>
		protected override void Dispose(bool disposing)
		{
			// components is disposed only when it is non-null; base.Dispose then releases the form
			// and its child controls.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Lays out the menu, a split container with six configurator tabs on the left and the
		/// preview on the right, and two file dialogs limited to *.fth. Layout is suspended while
		/// the controls are set up and resumed at the end.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ThemeCreator));
			this.menuStrip1 = new System.Windows.Forms.MenuStrip();
			this.fichierToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.ouvrirUnThèmeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.sauvegarderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
			this.quitterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.splitContainer1 = new System.Windows.Forms.SplitContainer();
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabPage6 = new System.Windows.Forms.TabPage();
			this.label1 = new System.Windows.Forms.Label();
			this.TXT_Description = new System.Windows.Forms.TextBox();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.mainUIThemeConfigurator1 = new FreeMultiPosteTV.Appearance.ThemeCreator.Controls.MainUIThemeConfigurator();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.mediaListThemeConfigurator1 = new FreeMultiPosteTV.Appearance.ThemeCreator.Controls.MediaListThemeConfigurator();
			this.tabPage3 = new System.Windows.Forms.TabPage();
			this.vlcThemeConfigurator1 = new FreeMultiPosteTV.Appearance.ThemeCreator.Controls.VLCThemeConfigurator();
			this.tabPage4 = new System.Windows.Forms.TabPage();
			this.macTrackBarThemeConfigurator1 = new FreeMultiPosteTV.Appearance.ThemeCreator.Controls.MACTrackBarThemeConfigurator();
			this.tabPage5 = new System.Windows.Forms.TabPage();
			this.toolStripRendererConfigurator1 = new FreeMultiPosteTV.Appearance.ThemeCreator.Controls.ToolStripRendererConfigurator();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.themePreview1 = new ThemePreview();
			this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
			this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			this.menuStrip1.SuspendLayout();
			this.splitContainer1.Panel1.SuspendLayout();
			this.splitContainer1.Panel2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			this.tabControl1.SuspendLayout();
			this.tabPage6.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.tabPage2.SuspendLayout();
			this.tabPage3.SuspendLayout();
			this.tabPage4.SuspendLayout();
			this.tabPage5.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// menuStrip1
			// 
			this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.fichierToolStripMenuItem});
			this.menuStrip1.Location = new System.Drawing.Point(0, 0);
			this.menuStrip1.Name = "menuStrip1";
			this.menuStrip1.Size = new System.Drawing.Size(803, 24);
			this.menuStrip1.TabIndex = 0;
			this.menuStrip1.Text = "menuStrip1";
			// 
			// fichierToolStripMenuItem
			// 
			this.fichierToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.ouvrirUnThèmeToolStripMenuItem,
				this.sauvegarderToolStripMenuItem,
				this.toolStripMenuItem1,
				this.quitterToolStripMenuItem});
			this.fichierToolStripMenuItem.Name = "fichierToolStripMenuItem";
			this.fichierToolStripMenuItem.Size = new System.Drawing.Size(54, 20);
			this.fichierToolStripMenuItem.Text = "Fichier";
			// 
			// ouvrirUnThèmeToolStripMenuItem
			// 
			this.ouvrirUnThèmeToolStripMenuItem.Name = "ouvrirUnThèmeToolStripMenuItem";
			this.ouvrirUnThèmeToolStripMenuItem.Size = new System.Drawing.Size(161, 22);
			this.ouvrirUnThèmeToolStripMenuItem.Text = "Ouvrir un thème";
			this.ouvrirUnThèmeToolStripMenuItem.Click += new System.EventHandler(this.ouvrirUnThèmeToolStripMenuItem_Click);
			// 
			// sauvegarderToolStripMenuItem
			// 
			this.sauvegarderToolStripMenuItem.Name = "sauvegarderToolStripMenuItem";
			this.sauvegarderToolStripMenuItem.Size = new System.Drawing.Size(161, 22);
			this.sauvegarderToolStripMenuItem.Text = "Sauvegarder";
			this.sauvegarderToolStripMenuItem.Click += new System.EventHandler(this.sauvegarderToolStripMenuItem_Click);
			// 
			// toolStripMenuItem1
			// 
			this.toolStripMenuItem1.Name = "toolStripMenuItem1";
			this.toolStripMenuItem1.Size = new System.Drawing.Size(158, 6);
			// 
			// quitterToolStripMenuItem
			// 
			this.quitterToolStripMenuItem.Name = "quitterToolStripMenuItem";
			this.quitterToolStripMenuItem.Size = new System.Drawing.Size(161, 22);
			this.quitterToolStripMenuItem.Text = "Quitter";
			this.quitterToolStripMenuItem.Click += new System.EventHandler(this.quitterToolStripMenuItem_Click);
			// 
			// splitContainer1
			// 
			this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainer1.Location = new System.Drawing.Point(0, 24);
			this.splitContainer1.Name = "splitContainer1";
			this.splitContainer1.Panel1.Controls.Add(this.tabControl1);
			this.splitContainer1.Panel2.Controls.Add(this.groupBox1);
			this.splitContainer1.Size = new System.Drawing.Size(803, 513);
			this.splitContainer1.SplitterDistance = 399;
			this.splitContainer1.TabIndex = 1;
			// 
			// tabControl1
			// 
			this.tabControl1.Controls.Add(this.tabPage6);
			this.tabControl1.Controls.Add(this.tabPage1);
			this.tabControl1.Controls.Add(this.tabPage2);
			this.tabControl1.Controls.Add(this.tabPage3);
			this.tabControl1.Controls.Add(this.tabPage4);
			this.tabControl1.Controls.Add(this.tabPage5);
			this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabControl1.Location = new System.Drawing.Point(0, 0);
			this.tabControl1.Multiline = true;
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(399, 513);
			this.tabControl1.TabIndex = 0;
			// 
			// tabPage6
			// 
			this.tabPage6.Controls.Add(this.label1);
			this.tabPage6.Controls.Add(this.TXT_Description);
			this.tabPage6.Location = new System.Drawing.Point(4, 40);
			this.tabPage6.Name = "tabPage6";
			this.tabPage6.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage6.Size = new System.Drawing.Size(391, 469);
			this.tabPage6.TabIndex = 5;
			this.tabPage6.Text = "Informations";
			this.tabPage6.UseVisualStyleBackColor = true;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(8, 6);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(158, 13);
			this.label1.TabIndex = 1;
			this.label1.Text = "Description du thème, auteur, ...";
			// 
			// TXT_Description
			// 
			this.TXT_Description.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
				| System.Windows.Forms.AnchorStyles.Left)
				| System.Windows.Forms.AnchorStyles.Right)));
			this.TXT_Description.HideSelection = false;
			this.TXT_Description.Location = new System.Drawing.Point(8, 24);
			this.TXT_Description.Multiline = true;
			this.TXT_Description.Name = "TXT_Description";
			this.TXT_Description.Size = new System.Drawing.Size(377, 439);
			this.TXT_Description.TabIndex = 0;
			this.TXT_Description.WordWrap = false;
			// 
			// tabPage1
			// 
			this.tabPage1.Controls.Add(this.mainUIThemeConfigurator1);
			this.tabPage1.Location = new System.Drawing.Point(4, 40);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage1.Size = new System.Drawing.Size(414, 469);
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = "Icônes des menus";
			this.tabPage1.UseVisualStyleBackColor = true;
			// 
			// mainUIThemeConfigurator1
			// 
			this.mainUIThemeConfigurator1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.mainUIThemeConfigurator1.Location = new System.Drawing.Point(3, 3);
			this.mainUIThemeConfigurator1.MainUITheme = null;
			this.mainUIThemeConfigurator1.Name = "mainUIThemeConfigurator1";
			this.mainUIThemeConfigurator1.Size = new System.Drawing.Size(408, 463);
			this.mainUIThemeConfigurator1.TabIndex = 0;
			// 
			// tabPage2
			// 
			this.tabPage2.Controls.Add(this.mediaListThemeConfigurator1);
			this.tabPage2.Location = new System.Drawing.Point(4, 40);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage2.Size = new System.Drawing.Size(414, 469);
			this.tabPage2.TabIndex = 1;
			this.tabPage2.Text = "Liste des chaînes";
			this.tabPage2.UseVisualStyleBackColor = true;
			// 
			// mediaListThemeConfigurator1
			// 
			this.mediaListThemeConfigurator1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.mediaListThemeConfigurator1.Location = new System.Drawing.Point(3, 3);
			this.mediaListThemeConfigurator1.MediaListTheme = null;
			this.mediaListThemeConfigurator1.Name = "mediaListThemeConfigurator1";
			this.mediaListThemeConfigurator1.Size = new System.Drawing.Size(408, 463);
			this.mediaListThemeConfigurator1.TabIndex = 0;
			// 
			// tabPage3
			// 
			this.tabPage3.Controls.Add(this.vlcThemeConfigurator1);
			this.tabPage3.Location = new System.Drawing.Point(4, 40);
			this.tabPage3.Name = "tabPage3";
			this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage3.Size = new System.Drawing.Size(414, 469);
			this.tabPage3.TabIndex = 2;
			this.tabPage3.Text = "Lecteur vidéo";
			this.tabPage3.UseVisualStyleBackColor = true;
			// 
			// vlcThemeConfigurator1
			// 
			this.vlcThemeConfigurator1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.vlcThemeConfigurator1.Location = new System.Drawing.Point(3, 3);
			this.vlcThemeConfigurator1.Name = "vlcThemeConfigurator1";
			this.vlcThemeConfigurator1.Size = new System.Drawing.Size(408, 463);
			this.vlcThemeConfigurator1.TabIndex = 0;
			this.vlcThemeConfigurator1.VLCUserControlTheme = null;
			// 
			// tabPage4
			// 
			this.tabPage4.Controls.Add(this.macTrackBarThemeConfigurator1);
			this.tabPage4.Location = new System.Drawing.Point(4, 40);
			this.tabPage4.Name = "tabPage4";
			this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage4.Size = new System.Drawing.Size(414, 469);
			this.tabPage4.TabIndex = 3;
			this.tabPage4.Text = "Barre de défilement";
			this.tabPage4.UseVisualStyleBackColor = true;
			// 
			// macTrackBarThemeConfigurator1
			// 
			this.macTrackBarThemeConfigurator1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.macTrackBarThemeConfigurator1.Location = new System.Drawing.Point(3, 3);
			this.macTrackBarThemeConfigurator1.MACTrackBarTheme = null;
			this.macTrackBarThemeConfigurator1.Name = "macTrackBarThemeConfigurator1";
			this.macTrackBarThemeConfigurator1.Size = new System.Drawing.Size(408, 463);
			this.macTrackBarThemeConfigurator1.TabIndex = 0;
			// 
			// tabPage5
			// 
			this.tabPage5.Controls.Add(this.toolStripRendererConfigurator1);
			this.tabPage5.Location = new System.Drawing.Point(4, 40);
			this.tabPage5.Name = "tabPage5";
			this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage5.Size = new System.Drawing.Size(414, 469);
			this.tabPage5.TabIndex = 4;
			this.tabPage5.Text = "Barres d'outils";
			this.tabPage5.UseVisualStyleBackColor = true;
			// 
			// toolStripRendererConfigurator1
			// 
			this.toolStripRendererConfigurator1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.toolStripRendererConfigurator1.Location = new System.Drawing.Point(3, 3);
			this.toolStripRendererConfigurator1.Name = "toolStripRendererConfigurator1";
			this.toolStripRendererConfigurator1.Size = new System.Drawing.Size(408, 463);
			this.toolStripRendererConfigurator1.TabIndex = 0;
			this.toolStripRendererConfigurator1.ToolStripRenderer = null;
			this.toolStripRendererConfigurator1.ToolStripRendererAssemblyPath = null;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.themePreview1);
			this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBox1.Location = new System.Drawing.Point(0, 0);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(400, 513);
			this.groupBox1.TabIndex = 2;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Aperçu du thème";
			// 
			// themePreview1
			// 
			this.themePreview1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.themePreview1.Location = new System.Drawing.Point(3, 16);
			this.themePreview1.Name = "themePreview1";
			this.themePreview1.Size = new System.Drawing.Size(394, 494);
			this.themePreview1.TabIndex = 0;
			// 
			// saveFileDialog1
			// 
			this.saveFileDialog1.DefaultExt = "fth";
			this.saveFileDialog1.Filter = "Thèmes FreeMultiPosteTV|*.fth";
			this.saveFileDialog1.RestoreDirectory = true;
			// 
			// openFileDialog1
			// 
			this.openFileDialog1.DefaultExt = "fth";
			this.openFileDialog1.Filter = "Thèmes FreeMultiPosteTV|*.fth";
			this.openFileDialog1.RestoreDirectory = true;
			// 
			// ThemeCreator
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(803, 537);
			this.Controls.Add(this.splitContainer1);
			this.Controls.Add(this.menuStrip1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MainMenuStrip = this.menuStrip1;
			this.Name = "ThemeCreator";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Créateur de thème pour FreeMultiPosteTV";
			this.menuStrip1.ResumeLayout(false);
			this.menuStrip1.PerformLayout();
			this.splitContainer1.Panel1.ResumeLayout(false);
			this.splitContainer1.Panel2.ResumeLayout(false);
			this.splitContainer1.ResumeLayout(false);
			this.tabControl1.ResumeLayout(false);
			this.tabPage6.ResumeLayout(false);
			this.tabPage6.PerformLayout();
			this.tabPage1.ResumeLayout(false);
			this.tabPage2.ResumeLayout(false);
			this.tabPage3.ResumeLayout(false);
			this.tabPage4.ResumeLayout(false);
			this.tabPage5.ResumeLayout(false);
			this.groupBox1.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		/// <summary>
		/// Initialise une nouvelle instance de la classe <see cref="ThemeCreator"/>.
		/// </summary>
		public ThemeCreator()
		{
			// Must run first, because the subscriptions below read the configurator fields, which
			// stay null until InitializeComponent creates them.
			InitializeComponent();

			// Intercepte des événements
			mainUIThemeConfigurator1.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(mainUIThemeConfigurator1_PropertyChanged);
			// Each handler re-applies only its own section to the preview, so an edit repaints
			// just the affected part.
			mediaListThemeConfigurator1.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(mediaListThemeConfigurator1_PropertyChanged);
			vlcThemeConfigurator1.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(vlcThemeConfigurator1_PropertyChanged);
			macTrackBarThemeConfigurator1.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(macTrackBarThemeConfigurator1_PropertyChanged);

			// These two delegates return a ToolStripRenderer. The handlers hand the renderer now
			// held by m_GlobalTheme back to the configurator.
			toolStripRendererConfigurator1.OnChangingRendererParameters += new FreeMultiPosteTV.Appearance.ThemeCreator.Controls.ToolStripRendererConfigurator.OnChangingRendererDelegate(toolStripRendererConfigurator1_OnChangingRendererParameters);
			toolStripRendererConfigurator1.OnChangingRenderer += new FreeMultiPosteTV.Appearance.ThemeCreator.Controls.ToolStripRendererConfigurator.OnChangingRendererDelegate(toolStripRendererConfigurator1_OnChangingRenderer);

			// Runs after the handlers are attached, so the configurators and preview are filled
			// from the default theme when the form opens.
			LoadGlobalTheme();
		}

		/// <summary>
		/// Méthode appelée si le fichier doit être enregistré.
		/// </summary>
		/// <param name="m"></param>
		/// <returns></returns>
		private bool m_MediaList_IsMediaRecordingRequest(MediaListMedia m)
		{
			return true;
		}

		#region Manipulation du thème
		/// <summary>
		/// Charge le thème par défaut.
		/// </summary>
		private void LoadGlobalTheme()
		{
			// Every call replaces m_GlobalTheme with a fresh default theme.
			m_GlobalTheme = new GlobalTheme();
			m_GlobalTheme.LoadDefaultTheme();

			// Set before UpdateConfigurators, which passes this path on to
			// toolStripRendererConfigurator1.
			m_GlobalTheme.ToolStripRendererAssembliesPath = MainUI.Configuration.Configuration.Instance.ToolStripRendererAssembliesPath;

			UpdateConfigurators();
		}

		/// <summary>
		/// Met à jour les objets du thème existants depuis les propriétés du thème.
		/// </summary>
		private void UpdateConfigurators()
		{
			// Gives each configurator its section of the theme. The preview receives the same
			// sections below, and both preview trackbars share MACTrackBarTheme.
			mediaListThemeConfigurator1.MediaListTheme = m_GlobalTheme.MediaListControlerTheme;
			mainUIThemeConfigurator1.MainUITheme = m_GlobalTheme.MainUITheme;
			vlcThemeConfigurator1.VLCUserControlTheme = m_GlobalTheme.VLCUserControlTheme;
			macTrackBarThemeConfigurator1.MACTrackBarTheme = m_GlobalTheme.MACTrackBarTheme;

			themePreview1.MediaList.Theme = m_GlobalTheme.MediaListControlerTheme;
			themePreview1.VlcUserControl.VLCUserControlTheme = m_GlobalTheme.VLCUserControlTheme;
			themePreview1.TSB_Volume.TrackBar.MACTrackBarSettings = m_GlobalTheme.MACTrackBarTheme;
			themePreview1.TSB_Navigation.TrackBar.MACTrackBarSettings = m_GlobalTheme.MACTrackBarTheme;
			toolStripRendererConfigurator1.ToolStripRenderer = m_GlobalTheme.ToolStripRenderer;
			// The description goes only into TXT_Description. The save handler reads it back from
			// the text box rather than from m_GlobalTheme.
			TXT_Description.Text = m_GlobalTheme.Description;
			toolStripRendererConfigurator1.ToolStripRendererAssemblyPath = m_GlobalTheme.ToolStripRendererAssembliesPath;

			// Affecte le rendu ToolStripRenderer aux barres d'outils
			SetRenderer();

			// Repaints the preview once, after every section and the renderer have been assigned.
			themePreview1.Refresh();
		}

		/// <summary>
		/// Gives the same renderer instance to every strip, tool panel, the split container and the
		/// navigation pane of the preview. UpdateConfigurators and both renderer handlers call it
		/// after m_GlobalTheme.ToolStripRenderer may have changed.
		/// </summary>
		private void SetRenderer()
		{
			// Rend les barres d'outils avec le  ToolStripRenderer courant
			System.Windows.Forms.ToolStripRenderer toolStripRenderer = m_GlobalTheme.ToolStripRenderer;
			this.themePreview1.MS_MainMenu.Renderer = toolStripRenderer;
			this.themePreview1.TS_Media.Renderer = toolStripRenderer;
			this.themePreview1.TS_Navigation.Renderer = toolStripRenderer;
			this.themePreview1.TS_Quit.Renderer = toolStripRenderer;
			this.themePreview1.TS_Record.Renderer = toolStripRenderer;
			this.themePreview1.TS_TVListings.Renderer = toolStripRenderer;
			this.themePreview1.TS_View.Renderer = toolStripRenderer;
			this.themePreview1.TS_Volume.Renderer = toolStripRenderer;
			this.themePreview1.StatusStrip.Renderer = toolStripRenderer;
			this.themePreview1.ToolStripContainer.TopToolStripPanel.Renderer = toolStripRenderer;
			this.themePreview1.ToolStripContainer.BottomToolStripPanel.Renderer = toolStripRenderer;
			this.themePreview1.ToolStripContainer.RightToolStripPanel.Renderer = toolStripRenderer;
			this.themePreview1.ToolStripContainer.LeftToolStripPanel.Renderer = toolStripRenderer;
			this.themePreview1.SplitContainer.Renderer = toolStripRenderer;
			this.themePreview1.NP_NavPane.ToolStripRenderer = toolStripRenderer;
		}

		/// <summary>
		/// Change la classe dérivée de ToolStripRenderer utilisée.
		/// </summary>
		/// <param name="assemblyFile">Nom du fichier de la DLL.</param>
		/// <param name="assemblyType">Type dérivé de ToolStripRenderer à utiliser.</param>
		/// <returns>Le rendu nouvellement créé.</returns>
		private ToolStripRenderer toolStripRendererConfigurator1_OnChangingRenderer(string assemblyFile, string assemblyType)
		{
			// Describes a newly chosen renderer by its type and the bare file name of its
			// assembly, for example "renderers\Blue.dll" becomes "Blue.dll". Config is null, so no
			// earlier settings are carried over.
			GlobalTheme.ToolStripRenderInformation trinfo = new GlobalTheme.ToolStripRenderInformation();
			trinfo.AssemblyShortFileName = Path.GetFileName(assemblyFile);
			trinfo.Type = assemblyType;
			trinfo.Config = null;

			// Mise à jour de l'information sur le rendu courant
			m_GlobalTheme.SetToolStripRenderInformation(trinfo);

			// Must follow SetToolStripRenderInformation, because SetRenderer reads
			// m_GlobalTheme.ToolStripRenderer. Refreshing groupBox1 repaints the whole preview
			// area.
			SetRenderer();
			groupBox1.Refresh();

			return m_GlobalTheme.ToolStripRenderer;
		}

		/// <summary>
		/// Change les paramètres de la classe dérivée de ToolStripRenderer utilisée.
		/// </summary>
		/// <returns>ToolStripRenderer nouvellement configuré.</returns>
		private ToolStripRenderer toolStripRendererConfigurator1_OnChangingRendererParameters(string assemblyFile, string assemblyType)
		{
			// Keeps the current renderer type and assembly and only refreshes its stored
			// configuration; assemblyFile and assemblyType are not used here.
			m_GlobalTheme.UpdateToolStripRenderInformationConfig();

			SetRenderer();
			groupBox1.Refresh();

			return m_GlobalTheme.ToolStripRenderer;
		}

		/// <summary>
		/// Méthode appelée quand le thème pour les barres de défilement a changé.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void macTrackBarThemeConfigurator1_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			// Both preview trackbars receive the same settings object; this handler does not call
			// Refresh.
			themePreview1.TSB_Volume.TrackBar.MACTrackBarSettings = m_GlobalTheme.MACTrackBarTheme;
			themePreview1.TSB_Navigation.TrackBar.MACTrackBarSettings = m_GlobalTheme.MACTrackBarTheme;
		}

		/// <summary>
		/// Méthode appelée quand le thème pour la liste des vidéos a changé.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void mediaListThemeConfigurator1_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			// Applique le thème
			themePreview1.MediaList.Theme = m_GlobalTheme.MediaListControlerTheme;
			// The explicit Refresh repaints the list with the theme that was just assigned.
			themePreview1.MediaList.Refresh();
		}

		/// <summary>
		/// Méthode appelée quand le thème pour le lecteur Vidéo a changé.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void vlcThemeConfigurator1_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			// Applique le thème
			themePreview1.VlcUserControl.VLCUserControlTheme = m_GlobalTheme.VLCUserControlTheme;
			// Puts fixed sample text in the player's state panel so the themed panel has something
			// to show, then repaints.
			themePreview1.VlcUserControl.SetPanelStateText("Message FreeMultiPosteTV");
			themePreview1.VlcUserControl.Refresh();
		}

		/// <summary>
		/// Méthode appelée quand le thème de l'interface principale a changé.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>		
		private void mainUIThemeConfigurator1_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			// Applique le thème
			MapThemesIcones();
		}
		#endregion

		/// <summary>
		/// Met à jour les icônes de la barre d'outils et des menus avec les images du mainUI.
		/// </summary>
		private void MapThemesIcones()
		{
			// Reads the icons from the configurator's MainUITheme, not from m_GlobalTheme, unlike
			// the other handlers.
			FreeMultiPosteTV.MainUI.Configuration.MainUITheme mainUITheme = mainUIThemeConfigurator1.MainUITheme;

			// Assigne les images convenables pour les boutons de la barre d'outils
			try
			{
				// Each image is cloned, so the preview button gets its own Image object. If any
				// entry in the chain is null, the resulting exception jumps to the catch block:
				// buttons already assigned keep their new icons and later ones keep their old
				// ones.
				themePreview1.TSB_ToggleAlwaysOnTop.Image = (Image)mainUITheme.AlwaysOnTop.Image.Image.Clone();
				themePreview1.TSB_ToggleAlwaysOnTop.ImageTransparentColor = mainUITheme.AlwaysOnTop.TransparentColor.Color;
				themePreview1.TSB_Quit.Image = (Image)mainUITheme.Close.Image.Image.Clone();
				themePreview1.TSB_Quit.ImageTransparentColor = mainUITheme.Close.TransparentColor.Color;
				themePreview1.TSB_Forward.Image = (Image)mainUITheme.Forward.Image.Image.Clone();
				themePreview1.TSB_Forward.ImageTransparentColor = mainUITheme.Forward.TransparentColor.Color;
				themePreview1.TSB_MediaInformation.Image = (Image)mainUITheme.Information.Image.Image.Clone();
				themePreview1.TSB_MediaInformation.ImageTransparentColor = mainUITheme.Information.TransparentColor.Color;
				themePreview1.TSB_LastMedia.Image = (Image)mainUITheme.Last.Image.Image.Clone();
				themePreview1.TSB_LastMedia.ImageTransparentColor = mainUITheme.Last.TransparentColor.Color;
				themePreview1.TSB_LiveRecord.Image = (Image)mainUITheme.LiveRecord.Image.Image.Clone();
				themePreview1.TSB_LiveRecord.ImageTransparentColor = mainUITheme.LiveRecord.TransparentColor.Color;
				themePreview1.TSB_LiveRecordPause.Image = (Image)mainUITheme.LiveRecordPause.Image.Image.Clone();
				themePreview1.TSB_LiveRecordPause.ImageTransparentColor = mainUITheme.LiveRecordPause.TransparentColor.Color;
				themePreview1.TSB_ToggleShowMediaGrid.Image = (Image)mainUITheme.MediaGrid.Image.Image.Clone();
				themePreview1.TSB_ToggleShowMediaGrid.ImageTransparentColor = mainUITheme.MediaGrid.TransparentColor.Color;
				themePreview1.TSB_MediaLists.Image = (Image)mainUITheme.MediasLists.Image.Image.Clone();
				themePreview1.TSB_MediaLists.ImageTransparentColor = mainUITheme.MediasLists.TransparentColor.Color;
				themePreview1.TSB_Mute.Image = (Image)mainUITheme.Mute.Image.Image.Clone();
				themePreview1.TSB_Mute.ImageTransparentColor = mainUITheme.Mute.TransparentColor.Color;
				themePreview1.TSB_NextMedia.Image = (Image)mainUITheme.Next.Image.Image.Clone();
				themePreview1.TSB_NextMedia.ImageTransparentColor = mainUITheme.Next.TransparentColor.Color;
				themePreview1.TSB_Pause.Image = (Image)mainUITheme.Pause.Image.Image.Clone();
				themePreview1.TSB_Pause.ImageTransparentColor = mainUITheme.Pause.TransparentColor.Color;
				themePreview1.TSB_Play.Image = (Image)mainUITheme.Play.Image.Image.Clone();
				themePreview1.TSB_Play.ImageTransparentColor = mainUITheme.Play.TransparentColor.Color;
				themePreview1.TSB_PreviousMedia.Image = (Image)mainUITheme.Previous.Image.Image.Clone();
				themePreview1.TSB_PreviousMedia.ImageTransparentColor = mainUITheme.Previous.TransparentColor.Color;
				themePreview1.TSB_Rewind.Image = (Image)mainUITheme.Rewind.Image.Image.Clone();
				themePreview1.TSB_Rewind.ImageTransparentColor = mainUITheme.Rewind.TransparentColor.Color;
				themePreview1.TSB_ToggleShowStatusBar.Image = (Image)mainUITheme.StatusBar.Image.Image.Clone();
				themePreview1.TSB_ToggleShowStatusBar.ImageTransparentColor = mainUITheme.StatusBar.TransparentColor.Color;
				themePreview1.TSB_Stop.Image = (Image)mainUITheme.Stop.Image.Image.Clone();
				themePreview1.TSB_Stop.ImageTransparentColor = mainUITheme.Stop.TransparentColor.Color;
				themePreview1.TSB_ShowTVListings.Image = (Image)mainUITheme.TVListings.Image.Image.Clone();
				themePreview1.TSB_ShowTVListings.ImageTransparentColor = mainUITheme.TVListings.TransparentColor.Color;
				themePreview1.TSB_ToggleViewMode.Image = (Image)mainUITheme.ViewMode.Image.Image.Clone();
				themePreview1.TSB_ToggleViewMode.ImageTransparentColor = mainUITheme.ViewMode.TransparentColor.Color;
				themePreview1.TSB_WhatToDoAtEndRecord.Image = (Image)mainUITheme.EndOfRecording.Image.Image.Clone();
				themePreview1.TSB_WhatToDoAtEndRecord.ImageTransparentColor = mainUITheme.EndOfRecording.TransparentColor.Color;
				themePreview1.TSB_ShowRecordingControlPanel.Image = (Image)mainUITheme.Recordings.Image.Image.Clone();
				themePreview1.TSB_ShowRecordingControlPanel.ImageTransparentColor = mainUITheme.Recordings.TransparentColor.Color;

				// Assigne les images convenables pour les boutons du panel de la liste des vidéos
				themePreview1.MediaList.TSB_AddMedia.Image = (Image)mainUITheme.AddMedia.Image.Image.Clone();
				themePreview1.MediaList.TSB_AddMedia.ImageTransparentColor = mainUITheme.AddMedia.TransparentColor.Color;
				themePreview1.MediaList.TSB_ModifyMedia.Image = (Image)mainUITheme.ModifyMedia.Image.Image.Clone();
				themePreview1.MediaList.TSB_ModifyMedia.ImageTransparentColor = mainUITheme.ModifyMedia.TransparentColor.Color;
				themePreview1.MediaList.TSB_DeleteMedia.Image = (Image)mainUITheme.DeleteMedia.Image.Image.Clone();
				themePreview1.MediaList.TSB_DeleteMedia.ImageTransparentColor = mainUITheme.DeleteMedia.TransparentColor.Color;
				themePreview1.MediaList.TSB_ManageMediaList.Image = (Image)mainUITheme.ManageMediaList.Image.Image.Clone();
				themePreview1.MediaList.TSB_ManageMediaList.ImageTransparentColor = mainUITheme.ManageMediaList.TransparentColor.Color;
				themePreview1.MediaList.TSB_Watch.Image = (Image)mainUITheme.WatchMedia.Image.Image.Clone();
				themePreview1.MediaList.TSB_Watch.ImageTransparentColor = mainUITheme.WatchMedia.TransparentColor.Color;
				themePreview1.MediaList.TSB_WatchInPiP.Image = (Image)mainUITheme.WatchMediaInPiP.Image.Image.Clone();
				themePreview1.MediaList.TSB_WatchInPiP.ImageTransparentColor = mainUITheme.WatchMediaInPiP.TransparentColor.Color;
				themePreview1.MediaList.TSB_DetailedTVShow.Image = (Image)mainUITheme.DetailedTVShow.Image.Image.Clone();
				themePreview1.MediaList.TSB_DetailedTVShow.ImageTransparentColor = mainUITheme.DetailedTVShow.TransparentColor.Color;
			}
			catch (Exception ex)
			{
				// Shows the failure and leaves the preview partly updated, as described above.
				MessageBox.Show(ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		private void sauvegarderToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// The save dialog opens in the configured themes folder each time.
			saveFileDialog1.InitialDirectory = MainUI.Configuration.Configuration.Instance.ThemesPath;
			// Nothing is written if the user cancels the dialog.
			if (saveFileDialog1.ShowDialog() == DialogResult.OK)
			{
				try
				{
					// Saves the theme together with the current text of TXT_Description. If saving
					// throws, the title and CurrentFileName keep their previous values.
					m_GlobalTheme.SaveTheme(saveFileDialog1.FileName, TXT_Description.Text);
					SetCurrentFileName(saveFileDialog1.FileName);
				}
				catch (Exception ex)
				{
					MessageBox.Show(ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
				}
			}
		}

		private void ouvrirUnThèmeToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				// The open dialog also starts in the configured themes folder.
				openFileDialog1.InitialDirectory = MainUI.Configuration.Configuration.Instance.ThemesPath;
				if (openFileDialog1.ShowDialog() == DialogResult.OK)
				{
					// Loads into the existing m_GlobalTheme instead of creating a new one, then
					// records the file name and re-syncs every configurator and the preview.
					m_GlobalTheme.LoadTheme(openFileDialog1.FileName, true);
					SetCurrentFileName(openFileDialog1.FileName);
					UpdateConfigurators();
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
				// Any failure, including one raised in UpdateConfigurators after a successful
				// load, clears CurrentFileName and removes the file-name suffix from the title.
				SetCurrentFileName(null);
			}
		}

		/// <summary>
		/// Keeps the title in the form "base - file". The text is cut at the first " - ", so
		/// opening a second file replaces the suffix instead of appending to it. For example,
		/// "Créateur de thème pour FreeMultiPosteTV - Blue.fth" becomes "… - Red.fth".
		/// </summary>
		private void SetCurrentFileName(string filename)
		{
			CurrentFileName = filename;
			// p is -1 when the title has no suffix yet.
			int p = this.Text.IndexOf(" - ");
			// A null or empty name removes any suffix and leaves only the base title.
			if (string.IsNullOrEmpty(filename))
			{
				if(p != -1)
					this.Text = this.Text.Substring(0, p);
				return;
			}
			// Only the file name is shown; Path.GetFileName drops the directory part.
			if (p == -1)
				this.Text = this.Text + " - " + Path.GetFileName(filename);
			else
				this.Text = this.Text.Substring(0, p) + " - " + Path.GetFileName(filename);
		}

		private void quitterToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Closes the form; the Close menu item goes through the same path as closing the
			// window.
			Close();
		}
	}
}
