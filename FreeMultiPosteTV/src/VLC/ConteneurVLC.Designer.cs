using System.Drawing;
using System.Resources;
using System.ComponentModel;
using System.Windows.Forms;

namespace FreeMultiPosteTV.VLC
{
    internal partial class ConteneurVLC : System.Windows.Forms.UserControl
    {
        #region FIELDS

        private static bool premierChargementVLC = true;

        private FreeMultiPosteTV.VLC.VLC.Rognage m_RognageCourant;

        private FreeMultiPosteTV.VLC.VLC.Aspect m_AspectCourant;
        #endregion FIELDS

        #region COMPOSANTS

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private AxAXVLC.AxVLCPlugin VLCPlugin;

        #endregion COMPOSANTS

        #region METHODES PRIVEES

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConteneurVLC));
            this.VLCPlugin = new AxAXVLC.AxVLCPlugin();
            ((System.ComponentModel.ISupportInitialize)(this.VLCPlugin)).BeginInit();
            this.SuspendLayout();
            // 
            // VLCPlugin
            // 
            this.VLCPlugin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.VLCPlugin.Enabled = true;
            this.VLCPlugin.Location = new System.Drawing.Point(0, 0);
            this.VLCPlugin.Name = "VLCPlugin";
            this.VLCPlugin.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("VLCPlugin.OcxState")));
            this.VLCPlugin.Size = new System.Drawing.Size(219, 195);
            this.VLCPlugin.TabIndex = 1;
            // 
            // ConteneurVLC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.VLCPlugin);
            this.Enabled = false;
            this.Name = "ConteneurVLC";
            this.Size = new System.Drawing.Size(219, 195);
            ((System.ComponentModel.ISupportInitialize)(this.VLCPlugin)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        #endregion METHODES PRIVEES
    }
}
