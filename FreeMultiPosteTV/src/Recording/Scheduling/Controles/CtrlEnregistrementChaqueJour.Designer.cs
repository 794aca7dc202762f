namespace FreeMultiPosteTV.Recording.Scheduling.Controles
{
    partial class CtrlEnregistrementChaqueJour
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.NumericUpDown tousLesXJourNumericUpDown;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.BindingSource enregistrementChaqueJourBindingSource;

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

        #region Component Designer generated code

        /// <summary> 
       /// Required method for Designer support - do not modify 
       /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.enregistrementChaqueJourBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tousLesXJourNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label tousLesXJourLabel;
            tousLesXJourLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.enregistrementChaqueJourBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tousLesXJourNumericUpDown)).BeginInit();
            this.SuspendLayout();
            // 
            // tousLesXJourLabel
            // 
            tousLesXJourLabel.AutoSize = true;
            tousLesXJourLabel.Location = new System.Drawing.Point(3, 9);
            tousLesXJourLabel.Name = "tousLesXJourLabel";
            tousLesXJourLabel.Size = new System.Drawing.Size(96, 13);
            tousLesXJourLabel.TabIndex = 1;
            tousLesXJourLabel.Text = "Exécution tous les ";
            // 
            // enregistrementChaqueJourBindingSource
            // 
            this.enregistrementChaqueJourBindingSource.DataSource = typeof(EnregistrementChaqueJour);
            // 
            // tousLesXJourNumericUpDown
            // 
            this.tousLesXJourNumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.enregistrementChaqueJourBindingSource, "TousLesXJour", true));
            this.tousLesXJourNumericUpDown.Location = new System.Drawing.Point(105, 7);
            this.tousLesXJourNumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.tousLesXJourNumericUpDown.Name = "tousLesXJourNumericUpDown";
            this.tousLesXJourNumericUpDown.Size = new System.Drawing.Size(63, 20);
            this.tousLesXJourNumericUpDown.TabIndex = 2;
            this.tousLesXJourNumericUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(175, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "jour(s)";
            // 
            // CtrlEnregistrementChaqueJour
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label1);
            this.Controls.Add(tousLesXJourLabel);
            this.Controls.Add(this.tousLesXJourNumericUpDown);
            this.Name = "CtrlEnregistrementChaqueJour";
            this.Size = new System.Drawing.Size(222, 34);
            ((System.ComponentModel.ISupportInitialize)(this.enregistrementChaqueJourBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tousLesXJourNumericUpDown)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
