namespace FreeMultiPosteTV.GuideTV
{
    partial class FRM_GuideTV
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FRM_GuideTV));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.CMB_Programmes = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.GuideTV = new GuideTV();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.CMB_Programmes,
            this.toolStripButton1,
            this.toolStripButton2,
            this.toolStripButton3});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(691, 25);
            this.toolStrip1.TabIndex = 6;
            // 
            // CMB_Programmes
            // 
            this.CMB_Programmes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CMB_Programmes.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CMB_Programmes.Name = "CMB_Programmes";
            this.CMB_Programmes.Size = new System.Drawing.Size(300, 25);
            this.CMB_Programmes.SelectedIndexChanged += new System.EventHandler(this.CMB_Programmes_SelectedIndexChanged);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = global::FreeMultiPosteTV.Properties.Resources.proprietes_guideTV;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Blue;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(65, 22);
            this.toolStripButton1.Text = "Modifier";
            this.toolStripButton1.ToolTipText = "Modifier les paramètres du Guide TV sélectionné";
            this.toolStripButton1.Click += new System.EventHandler(this.button1_Click_1);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripButton2.Image = global::FreeMultiPosteTV.Properties.Resources.supprimer_guideTV;
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(75, 22);
            this.toolStripButton2.Text = "Supprimer";
            this.toolStripButton2.ToolTipText = "Supprimer le guide TV sélectionné";
            this.toolStripButton2.Click += new System.EventHandler(this.CMD_Supprimer_Click);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripButton3.Image = global::FreeMultiPosteTV.Properties.Resources.ajouter_guideTV;
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(63, 22);
            this.toolStripButton3.Text = "Ajouter";
            this.toolStripButton3.ToolTipText = "Ajouter un nouveau guide TV";
            this.toolStripButton3.Click += new System.EventHandler(this.CMD_Ajouter_Click);
            // 
            // GuideTV
            // 
            this.GuideTV.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.GuideTV.Location = new System.Drawing.Point(0, 25);
            this.GuideTV.ManageurGuideTV = null;
            this.GuideTV.Name = "GuideTV";
            this.GuideTV.Parametres = null;
            this.GuideTV.PositionHoraire = new System.DateTime(2006, 5, 10, 16, 14, 24, 647);
            this.GuideTV.Size = new System.Drawing.Size(691, 339);
            this.GuideTV.TabIndex = 0;
            this.GuideTV.Load += new System.EventHandler(this.GuideTV_Load);
            // 
            // FRM_GuideTV
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(691, 364);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.GuideTV);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FRM_GuideTV";
            this.Text = "Guide TV - FreeMultiPosteTV";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FRM_GuideTV_FormClosing);
            this.Load += new System.EventHandler(this.FRM_GuideTV_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public GuideTV GuideTV;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripComboBox CMB_Programmes;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
    }
}
