using System;
using System.Windows.Forms;

namespace FreeMultiPosteTV.PiP
{
    public class FRM_ConteneurPiP : System.Windows.Forms.Form
    {
        private System.Drawing.Rectangle m_PositionTaille = System.Drawing.Rectangle.Empty;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public FRM_ConteneurPiP()
        {
            InitializeComponent();
        }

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


        public System.Drawing.Rectangle PositionTaille
        {
            get { return m_PositionTaille; }
            set { m_PositionTaille = value; Bounds = m_PositionTaille; }
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(352, 281);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.Name = "FRM_ConteneurPiP";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.FRM_ConteneurPiP_Load);
            this.ResumeLayout(false);

        }

        private void FRM_ConteneurPiP_Load(object sender, EventArgs e)
        {
            if (m_PositionTaille != System.Drawing.Rectangle.Empty)
            {
                Bounds = m_PositionTaille;
            }
        }

        #endregion

        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
        {
           if(msg.Msg == 260 && (int)msg.LParam == 540934145 ) //ALT P
           {
               return true;
           }

            return false;
        }
    }
}
