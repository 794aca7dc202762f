namespace FreeMultiPosteTV.TVListings.ZoneGuides
{
    partial class FRM_GestionnaireModelesGuidesTV
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FRM_GestionnaireModelesGuidesTV));
            this.CMD_Ajouter = new System.Windows.Forms.Button();
            this.CMD_Supprimer = new System.Windows.Forms.Button();
            this.CMD_Modifier = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.LB_Modeles = new System.Windows.Forms.ListView();
            this.columnHeader1 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.GuideTV = new FreeMultiPosteTV.TVListings.GuideTV();
            this.CMD_Fermer = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // CMD_Ajouter
            // 
            this.CMD_Ajouter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.CMD_Ajouter.Location = new System.Drawing.Point(12, 322);
            this.CMD_Ajouter.Name = "CMD_Ajouter";
            this.CMD_Ajouter.Size = new System.Drawing.Size(75, 23);
            this.CMD_Ajouter.TabIndex = 1;
            this.CMD_Ajouter.Text = "Ajouter";
            this.CMD_Ajouter.UseVisualStyleBackColor = true;
            this.CMD_Ajouter.Click += new System.EventHandler(this.CMD_Ajouter_Click);
            // 
            // CMD_Supprimer
            // 
            this.CMD_Supprimer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.CMD_Supprimer.Location = new System.Drawing.Point(93, 322);
            this.CMD_Supprimer.Name = "CMD_Supprimer";
            this.CMD_Supprimer.Size = new System.Drawing.Size(75, 23);
            this.CMD_Supprimer.TabIndex = 2;
            this.CMD_Supprimer.Text = "Supprimer";
            this.CMD_Supprimer.UseVisualStyleBackColor = true;
            this.CMD_Supprimer.Click += new System.EventHandler(this.CMD_Supprimer_Click);
            // 
            // CMD_Modifier
            // 
            this.CMD_Modifier.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.CMD_Modifier.Location = new System.Drawing.Point(351, 322);
            this.CMD_Modifier.Name = "CMD_Modifier";
            this.CMD_Modifier.Size = new System.Drawing.Size(108, 23);
            this.CMD_Modifier.TabIndex = 4;
            this.CMD_Modifier.Text = "Modifier le guide";
            this.CMD_Modifier.UseVisualStyleBackColor = true;
            this.CMD_Modifier.Click += new System.EventHandler(this.CMD_Modifier_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(9, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(114, 13);
            this.label1.TabIndex = 5;
            this.label1.Text = "Modèles de guide TV :";
            // 
            // LB_Modeles
            // 
            this.LB_Modeles.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.LB_Modeles.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1});
            this.LB_Modeles.FullRowSelect = true;
            this.LB_Modeles.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.LB_Modeles.HideSelection = false;
            this.LB_Modeles.Location = new System.Drawing.Point(12, 25);
            this.LB_Modeles.MultiSelect = false;
            this.LB_Modeles.Name = "LB_Modeles";
            this.LB_Modeles.Size = new System.Drawing.Size(156, 291);
            this.LB_Modeles.TabIndex = 6;
            this.LB_Modeles.UseCompatibleStateImageBehavior = false;
            this.LB_Modeles.View = System.Windows.Forms.View.Details;
            this.LB_Modeles.SelectedIndexChanged += new System.EventHandler(this.LB_Modeles_SelectedIndexChanged_1);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Modèle";
            this.columnHeader1.Width = 152;
            // 
            // GuideTV
            // 
            this.GuideTV.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.GuideTV.Location = new System.Drawing.Point(174, 25);
            this.GuideTV.ManageurGuideTV = null;
            this.GuideTV.Name = "GuideTV";
            this.GuideTV.Parametres = null;
            this.GuideTV.PositionHoraire = new System.DateTime(2006, 9, 30, 14, 22, 53, 78);
            this.GuideTV.Size = new System.Drawing.Size(285, 291);
            this.GuideTV.TabIndex = 3;
            // 
            // CMD_Fermer
            // 
            this.CMD_Fermer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.CMD_Fermer.Location = new System.Drawing.Point(390, 358);
            this.CMD_Fermer.Name = "CMD_Fermer";
            this.CMD_Fermer.Size = new System.Drawing.Size(69, 23);
            this.CMD_Fermer.TabIndex = 7;
            this.CMD_Fermer.Text = "Fermer";
            this.CMD_Fermer.UseVisualStyleBackColor = true;
            this.CMD_Fermer.Click += new System.EventHandler(this.CMD_Fermer_Click);
            // 
            // FRM_GestionnaireModelesGuidesTV
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(471, 389);
            this.Controls.Add(this.CMD_Fermer);
            this.Controls.Add(this.LB_Modeles);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.CMD_Modifier);
            this.Controls.Add(this.GuideTV);
            this.Controls.Add(this.CMD_Supprimer);
            this.Controls.Add(this.CMD_Ajouter);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FRM_GestionnaireModelesGuidesTV";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Gestionnaire des modèles de guides TV";
            this.Load += new System.EventHandler(this.FRM_GestionnaireModelesGuidesTV_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button CMD_Ajouter;
        private System.Windows.Forms.Button CMD_Supprimer;
        private GuideTV GuideTV;
        private System.Windows.Forms.Button CMD_Modifier;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ListView LB_Modeles;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.Button CMD_Fermer;
    }
}
