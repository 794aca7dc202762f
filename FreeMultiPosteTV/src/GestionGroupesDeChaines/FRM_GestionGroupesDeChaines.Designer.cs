namespace FreeMultiPosteTV.GestionGroupesDeChaines
{
    partial class FRM_GestionGroupesDeChaines
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ListView LV_GroupesDeChaines;
        private System.Windows.Forms.Button CMD_Ajouter;
        private System.Windows.Forms.Button CMD_Supprimer;
        private System.Windows.Forms.Button CMD_Modifier;
        private System.Windows.Forms.Button CMD_Annuler;
        private System.Windows.Forms.Button CMD_OK;
        private System.Windows.Forms.ImageList IL_Images;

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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FRM_GestionGroupesDeChaines));
            this.LV_GroupesDeChaines = new System.Windows.Forms.ListView();
            this.IL_Images = new System.Windows.Forms.ImageList(this.components);
            this.CMD_Ajouter = new System.Windows.Forms.Button();
            this.CMD_Supprimer = new System.Windows.Forms.Button();
            this.CMD_Modifier = new System.Windows.Forms.Button();
            this.CMD_Annuler = new System.Windows.Forms.Button();
            this.CMD_OK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // LV_GroupesDeChaines
            // 
            this.LV_GroupesDeChaines.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.LV_GroupesDeChaines.HideSelection = false;
            this.LV_GroupesDeChaines.LargeImageList = this.IL_Images;
            this.LV_GroupesDeChaines.Location = new System.Drawing.Point(93, 12);
            this.LV_GroupesDeChaines.MultiSelect = false;
            this.LV_GroupesDeChaines.Name = "LV_GroupesDeChaines";
            this.LV_GroupesDeChaines.Size = new System.Drawing.Size(403, 299);
            this.LV_GroupesDeChaines.SmallImageList = this.IL_Images;
            this.LV_GroupesDeChaines.TabIndex = 0;
            this.LV_GroupesDeChaines.UseCompatibleStateImageBehavior = false;
            this.LV_GroupesDeChaines.ItemActivate += new System.EventHandler(this.LV_GroupesDeChaines_ItemActivate_1);
            this.LV_GroupesDeChaines.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.LV_GroupesDeChaines_ItemSelectionChanged);
            // 
            // IL_Images
            // 
            this.IL_Images.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.IL_Images.ImageSize = new System.Drawing.Size(16, 16);
            this.IL_Images.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // CMD_Ajouter
            // 
            this.CMD_Ajouter.Location = new System.Drawing.Point(12, 12);
            this.CMD_Ajouter.Name = "CMD_Ajouter";
            this.CMD_Ajouter.Size = new System.Drawing.Size(75, 23);
            this.CMD_Ajouter.TabIndex = 1;
            this.CMD_Ajouter.Text = "Ajouter";
            this.CMD_Ajouter.UseVisualStyleBackColor = true;
            this.CMD_Ajouter.Click += new System.EventHandler(this.CMD_Ajouter_Click);
            // 
            // CMD_Supprimer
            // 
            this.CMD_Supprimer.Enabled = false;
            this.CMD_Supprimer.Location = new System.Drawing.Point(12, 70);
            this.CMD_Supprimer.Name = "CMD_Supprimer";
            this.CMD_Supprimer.Size = new System.Drawing.Size(75, 23);
            this.CMD_Supprimer.TabIndex = 2;
            this.CMD_Supprimer.Text = "Supprimer";
            this.CMD_Supprimer.UseVisualStyleBackColor = true;
            this.CMD_Supprimer.Click += new System.EventHandler(this.CMD_Supprimer_Click);
            // 
            // CMD_Modifier
            // 
            this.CMD_Modifier.Enabled = false;
            this.CMD_Modifier.Location = new System.Drawing.Point(12, 41);
            this.CMD_Modifier.Name = "CMD_Modifier";
            this.CMD_Modifier.Size = new System.Drawing.Size(75, 23);
            this.CMD_Modifier.TabIndex = 3;
            this.CMD_Modifier.Text = "Modifier";
            this.CMD_Modifier.UseVisualStyleBackColor = true;
            this.CMD_Modifier.Click += new System.EventHandler(this.CMD_Modifier_Click);
            // 
            // CMD_Annuler
            // 
            this.CMD_Annuler.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.CMD_Annuler.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CMD_Annuler.Location = new System.Drawing.Point(421, 317);
            this.CMD_Annuler.Name = "CMD_Annuler";
            this.CMD_Annuler.Size = new System.Drawing.Size(75, 23);
            this.CMD_Annuler.TabIndex = 4;
            this.CMD_Annuler.Text = "Annuler";
            this.CMD_Annuler.UseVisualStyleBackColor = true;
            // 
            // CMD_OK
            // 
            this.CMD_OK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.CMD_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.CMD_OK.Location = new System.Drawing.Point(340, 317);
            this.CMD_OK.Name = "CMD_OK";
            this.CMD_OK.Size = new System.Drawing.Size(75, 23);
            this.CMD_OK.TabIndex = 5;
            this.CMD_OK.Text = "OK";
            this.CMD_OK.UseVisualStyleBackColor = true;
            this.CMD_OK.Click += new System.EventHandler(this.CMD_OK_Click);
            // 
            // FRM_GestionGroupesDeChaines
            // 
            this.AcceptButton = this.CMD_OK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.CMD_Annuler;
            this.ClientSize = new System.Drawing.Size(508, 343);
            this.Controls.Add(this.CMD_OK);
            this.Controls.Add(this.CMD_Annuler);
            this.Controls.Add(this.CMD_Modifier);
            this.Controls.Add(this.CMD_Supprimer);
            this.Controls.Add(this.CMD_Ajouter);
            this.Controls.Add(this.LV_GroupesDeChaines);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FRM_GestionGroupesDeChaines";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Gestion des groupes de chaînes";
            this.ResumeLayout(false);

        }

        #endregion
    }
}
