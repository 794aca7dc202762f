using System.ComponentModel;
using System.Windows.Forms;

namespace FreeMultiPosteTV.Recording.Scheduling.Controles
{
    public partial class CtrlEnregtrementUneFois
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        #region Component Designer generated code

        public BindingSource enregistrementUneFoisBindingSource;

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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.enregistrementUneFoisBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.enregistrementUneFoisBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // enregistrementUneFoisBindingSource
            // 
            this.enregistrementUneFoisBindingSource.DataSource = typeof(EnregistrementUneFois);
            // 
            // CtrlEnregtrementUneFois
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "CtrlEnregtrementUneFois";
            this.Size = new System.Drawing.Size(233, 28);
            ((System.ComponentModel.ISupportInitialize)(this.enregistrementUneFoisBindingSource)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
