namespace FreeMultiPosteTV.Recording.Scheduling {
    partial class FRM_AjouterEnregistrement {
        /// <summary>
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Nettoyage des ressources utilisées.
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être supprimées.</param>
        protected override void Dispose(bool disposing) {
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur Windows Form

        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FRM_AjouterEnregistrement));
            this.CMD_Ajouter = new System.Windows.Forms.Button();
            this.CMD_Annuler = new System.Windows.Forms.Button();
            this.enregistrement1 = new FreeMultiPosteTV.Recording.Scheduling.Controles.CtrlEnregistrement();
            this.SuspendLayout();
            // 
            // CMD_Ajouter
            // 
            this.CMD_Ajouter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.CMD_Ajouter.Location = new System.Drawing.Point(497, 356);
            this.CMD_Ajouter.Name = "CMD_Ajouter";
            this.CMD_Ajouter.Size = new System.Drawing.Size(75, 23);
            this.CMD_Ajouter.TabIndex = 1;
            this.CMD_Ajouter.Text = "Ajouter";
            this.CMD_Ajouter.UseVisualStyleBackColor = true;
            this.CMD_Ajouter.Click += new System.EventHandler(this.CMD_Ajouter_Click);
            // 
            // CMD_Annuler
            // 
            this.CMD_Annuler.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.CMD_Annuler.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CMD_Annuler.Location = new System.Drawing.Point(578, 356);
            this.CMD_Annuler.Name = "CMD_Annuler";
            this.CMD_Annuler.Size = new System.Drawing.Size(75, 23);
            this.CMD_Annuler.TabIndex = 2;
            this.CMD_Annuler.Text = "Annuler";
            this.CMD_Annuler.UseVisualStyleBackColor = true;
            // 
            // enregistrement1
            // 
            this.enregistrement1.MediaList = null;
            this.enregistrement1.Location = new System.Drawing.Point(2, 2);
            this.enregistrement1.Name = "enregistrement1";
            this.enregistrement1.Size = new System.Drawing.Size(650, 357);
            this.enregistrement1.TabIndex = 0;
            this.enregistrement1.ChangementDeTaille += new FreeMultiPosteTV.Recording.Scheduling.Controles.CtrlEnregistrement.ChangementDeTailleEventHandler(this.enregistrement1_ChangementDeTaille);
            // 
            // FRM_AjouterEnregistrement
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(655, 381);
            this.Controls.Add(this.CMD_Annuler);
            this.Controls.Add(this.CMD_Ajouter);
            this.Controls.Add(this.enregistrement1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FRM_AjouterEnregistrement";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Ajouter un enregistrement";
            this.Load += new System.EventHandler(this.FRM_AjouterEnregistrement_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private FreeMultiPosteTV.Recording.Scheduling.Controles.CtrlEnregistrement enregistrement1;
        private System.Windows.Forms.Button CMD_Ajouter;
        private System.Windows.Forms.Button CMD_Annuler;
    }
}
