namespace FreeMultiPosteTV.TVListings.ZoneGuides
{
    partial class FRM_ZoneGuide
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private ZoneGuides ZG_ZoneGuides;
        private System.Windows.Forms.MenuStrip MS_Menu;
        private System.Windows.Forms.ToolStripMenuItem guideTVToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem modifierLagencementDesGuidesTVToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem fichierToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem quitterToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem gérerLesModèlesDeGuidesTVToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem chaînesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem gérerLesGroupesDeChaînesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem gérerLesNomsDesChaînesToolStripMenuItem;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FRM_ZoneGuide));
            this.MS_Menu = new System.Windows.Forms.MenuStrip();
            this.fichierToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.quitterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.guideTVToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.modifierLagencementDesGuidesTVToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.gérerLesModèlesDeGuidesTVToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.chaînesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gérerLesGroupesDeChaînesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gérerLesNomsDesChaînesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ZG_ZoneGuides = new FreeMultiPosteTV.TVListings.ZoneGuides.ZoneGuides();
            this.MS_Menu.SuspendLayout();
            this.SuspendLayout();
            // 
            // MS_Menu
            // 
            this.MS_Menu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fichierToolStripMenuItem,
            this.guideTVToolStripMenuItem,
            this.chaînesToolStripMenuItem});
            this.MS_Menu.Location = new System.Drawing.Point(0, 0);
            this.MS_Menu.Name = "MS_Menu";
            this.MS_Menu.Size = new System.Drawing.Size(696, 24);
            this.MS_Menu.TabIndex = 1;
            this.MS_Menu.Text = "menuStrip1";
            // 
            // fichierToolStripMenuItem
            // 
            this.fichierToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.quitterToolStripMenuItem});
            this.fichierToolStripMenuItem.Name = "fichierToolStripMenuItem";
            this.fichierToolStripMenuItem.Size = new System.Drawing.Size(50, 20);
            this.fichierToolStripMenuItem.Text = "Fichier";
            // 
            // quitterToolStripMenuItem
            // 
            this.quitterToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Black;
            this.quitterToolStripMenuItem.Name = "quitterToolStripMenuItem";
            this.quitterToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.quitterToolStripMenuItem.Text = "Quitter";
            this.quitterToolStripMenuItem.Click += new System.EventHandler(this.quitterToolStripMenuItem_Click);
            // 
            // guideTVToolStripMenuItem
            // 
            this.guideTVToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.modifierLagencementDesGuidesTVToolStripMenuItem1,
            this.gérerLesModèlesDeGuidesTVToolStripMenuItem});
            this.guideTVToolStripMenuItem.Name = "guideTVToolStripMenuItem";
            this.guideTVToolStripMenuItem.Size = new System.Drawing.Size(61, 20);
            this.guideTVToolStripMenuItem.Text = "Guide TV";
            // 
            // modifierLagencementDesGuidesTVToolStripMenuItem1
            // 
            this.modifierLagencementDesGuidesTVToolStripMenuItem1.Name = "modifierLagencementDesGuidesTVToolStripMenuItem1";
            this.modifierLagencementDesGuidesTVToolStripMenuItem1.Size = new System.Drawing.Size(258, 22);
            this.modifierLagencementDesGuidesTVToolStripMenuItem1.Text = "Modifier l\'agencement des guides TV";
            this.modifierLagencementDesGuidesTVToolStripMenuItem1.Click += new System.EventHandler(this.modifierLagencementDesGuidesTVToolStripMenuItem1_Click);
            // 
            // gérerLesModèlesDeGuidesTVToolStripMenuItem
            // 
            this.gérerLesModèlesDeGuidesTVToolStripMenuItem.Name = "gérerLesModèlesDeGuidesTVToolStripMenuItem";
            this.gérerLesModèlesDeGuidesTVToolStripMenuItem.Size = new System.Drawing.Size(258, 22);
            this.gérerLesModèlesDeGuidesTVToolStripMenuItem.Text = "Gérer les modèles de guides TV";
            this.gérerLesModèlesDeGuidesTVToolStripMenuItem.Click += new System.EventHandler(this.gérerLesModèlesDeGuidesTVToolStripMenuItem_Click);
            // 
            // chaînesToolStripMenuItem
            // 
            this.chaînesToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.gérerLesGroupesDeChaînesToolStripMenuItem,
            this.gérerLesNomsDesChaînesToolStripMenuItem});
            this.chaînesToolStripMenuItem.Name = "chaînesToolStripMenuItem";
            this.chaînesToolStripMenuItem.Size = new System.Drawing.Size(57, 20);
            this.chaînesToolStripMenuItem.Text = "Chaînes";
            // 
            // gérerLesGroupesDeChaînesToolStripMenuItem
            // 
            this.gérerLesGroupesDeChaînesToolStripMenuItem.Name = "gérerLesGroupesDeChaînesToolStripMenuItem";
            this.gérerLesGroupesDeChaînesToolStripMenuItem.Size = new System.Drawing.Size(224, 22);
            this.gérerLesGroupesDeChaînesToolStripMenuItem.Text = "Gérer les groupes de chaînes";
            this.gérerLesGroupesDeChaînesToolStripMenuItem.Click += new System.EventHandler(this.gérerLesGroupesDeChaînesToolStripMenuItem_Click);
            // 
            // gérerLesNomsDesChaînesToolStripMenuItem
            // 
            this.gérerLesNomsDesChaînesToolStripMenuItem.Name = "gérerLesNomsDesChaînesToolStripMenuItem";
            this.gérerLesNomsDesChaînesToolStripMenuItem.Size = new System.Drawing.Size(224, 22);
            this.gérerLesNomsDesChaînesToolStripMenuItem.Text = "Gérer les noms des chaînes";
            this.gérerLesNomsDesChaînesToolStripMenuItem.Click += new System.EventHandler(this.gérerLesNomsDesChaînesToolStripMenuItem_Click);
            // 
            // ZG_ZoneGuides
            // 
            this.ZG_ZoneGuides.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ZG_ZoneGuides.Location = new System.Drawing.Point(0, 24);
            this.ZG_ZoneGuides.Name = "ZG_ZoneGuides";
            this.ZG_ZoneGuides.Size = new System.Drawing.Size(696, 435);
            this.ZG_ZoneGuides.TabIndex = 0;
            // 
            // FRM_ZoneGuide
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(696, 459);
            this.Controls.Add(this.ZG_ZoneGuides);
            this.Controls.Add(this.MS_Menu);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.MS_Menu;
            this.Name = "FRM_ZoneGuide";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Guide TV";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FRM_ZoneGuide_FormClosing);
            this.Load += new System.EventHandler(this.FRM_ZoneGuide_Load);
            this.MS_Menu.ResumeLayout(false);
            this.MS_Menu.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
