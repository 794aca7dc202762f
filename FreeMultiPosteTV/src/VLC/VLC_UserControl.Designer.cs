using System;
using System.Windows.Forms;

namespace FreeMultiPosteTV.VLC {
	public class VLC_UserControl : Utils.MovableUserControl {
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.PictureBox pictureBox1;
		private VLC m_VLC;
		private Form m_FullscreenForm;
		private Control m_OldParent;
		private System.Drawing.Rectangle m_ControlBounds;
		private System.Windows.Forms.DockStyle m_ControlDock;
		private System.Windows.Forms.AnchorStyles m_ControlAnchor;
        private System.Windows.Forms.Panel vlcPanel;
        private CYRERIO.Controls.UI.LoadingCircle loadingCircle;
		private PanelState m_PanelState;

		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Composant Concepteur

		/// <summary>
		/// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
		/// le contenu de cette méthode avec l'éditeur de code.
		/// </summary>
		private void InitializeComponent()
		{
            CYRERIO.Controls.UI.LoadingCircleSettings loadingCircleSettings1 = new CYRERIO.Controls.UI.LoadingCircleSettings();
            Utils.SerializableColor serializableColor1 = new Utils.SerializableColor();
            this.loadingCircle = new CYRERIO.Controls.UI.LoadingCircle();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.vlcPanel = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // loadingCircle
            // 
            this.loadingCircle.Active = false;
            this.loadingCircle.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.loadingCircle.Color = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(169)))), ((int)(((byte)(169)))));
            this.loadingCircle.InnerCircleRadius = 5;
            serializableColor1.A = ((byte)(255));
            serializableColor1.B = ((byte)(169));
            serializableColor1.G = ((byte)(169));
            serializableColor1.R = ((byte)(169));
            loadingCircleSettings1.Color = serializableColor1;
            loadingCircleSettings1.InnerCircleRadius = 5;
            loadingCircleSettings1.NumberOfSpoke = 12;
            loadingCircleSettings1.OuterCircleRadius = 11;
            loadingCircleSettings1.RotationSpeed = 100;
            loadingCircleSettings1.SpokeThickness = 2;
            this.loadingCircle.LoadingCircleSettings = loadingCircleSettings1;
            this.loadingCircle.Location = new System.Drawing.Point(0, 0);
            this.loadingCircle.Name = "loadingCircle";
            this.loadingCircle.NumberSpoke = 12;
            this.loadingCircle.OuterCircleRadius = 11;
            this.loadingCircle.RotationSpeed = 100;
            this.loadingCircle.Size = new System.Drawing.Size(407, 172);
            this.loadingCircle.SpokeThickness = 2;
            this.loadingCircle.StylePreset = CYRERIO.Controls.UI.LoadingCircle.StylePresets.MacOSX;
            this.loadingCircle.TabIndex = 2;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(401, 172);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox1.TabIndex = 3;
            this.pictureBox1.TabStop = false;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.Font = new System.Drawing.Font("MS Reference Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(0, 172);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(407, 53);
            this.label1.TabIndex = 3;
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // vlcPanel
            // 
            this.vlcPanel.BackColor = System.Drawing.Color.Black;
            this.vlcPanel.Enabled = false;
            this.vlcPanel.Location = new System.Drawing.Point(0, 0);
            this.vlcPanel.Name = "vlcPanel";
            this.vlcPanel.Size = new System.Drawing.Size(407, 225);
            this.vlcPanel.TabIndex = 4;
            this.vlcPanel.Visible = false;
            // 
            // VLC_UserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.loadingCircle);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.vlcPanel);
            this.Name = "VLC_UserControl";
            this.Size = new System.Drawing.Size(407, 225);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion
	    private System.Drawing.Image m_NormalImage;
	    private System.Drawing.Image m_ErrorImage;

	    public Theme.VLCUserControlTheme VLCUserControlTheme
	    {
	        get 
            {
                if (DesignMode)
                {
                    return null;
                }
                else
                {
                    Theme.VLCUserControlTheme theme = new Theme.VLCUserControlTheme();
                    theme.BackgroundColor = new Utils.SerializableColor(BackColor);
                    theme.Text = new Utils.SerializableFont(this.label1.Font.Name, this.label1.Font.Size,
                                                            this.label1.Font.Style);
                    theme.TextColor = new Utils.SerializableColor(label1.ForeColor);
                    theme.VlcErrorImage = new Utils.SerializableImage(ErrorImage);
                    theme.VlcImage = new Utils.SerializableImage(NormalImage);
                    theme.LoadingCircleSettings = loadingCircle.LoadingCircleSettings;

                    return theme;
                }
	        }
	        set
	        {
                this.BackColor = value.BackgroundColor.Color;
	            label1.BackColor = value.BackgroundColor.Color;
                loadingCircle.BackColor = value.BackgroundColor.Color;
	            pictureBox1.BackColor = value.BackgroundColor.Color;
	            label1.Font = value.Text.Font;
	            label1.ForeColor = value.TextColor.Color;
	            ErrorImage = value.VlcErrorImage.Image;
	            NormalImage = value.VlcImage.Image;

                loadingCircle.LoadingCircleSettings = value.LoadingCircleSettings;
	        }
	    }

	    public System.Drawing.Image ErrorImage
	    {
	        get { return m_ErrorImage; }
	        set
	        {
	            RefreshImage(m_ErrorImage, value);
	            m_ErrorImage = value;
	        }
	    }

        public System.Drawing.Image NormalImage
        {
	        get { return m_NormalImage; }
	        set
	        {
	            RefreshImage(m_NormalImage, value);
	            m_NormalImage = value;
	        }
	    }

        private void RefreshImage(System.Drawing.Image oldImg, System.Drawing.Image newImg)
        {
            if (m_VLC != null && pictureBox1.Image == oldImg)
            {
                pictureBox1.Image = newImg;
            }
        }

		public VLC_UserControl() {
			InitializeComponent();
		}

        public void InitVLC(string[] argv, string vout)
        {
			if (m_VLC != null) {
				m_VLC.OnPlay -= new EventHandler(m_VLC_OnPlay);
				m_VLC.OnStop -= new EventHandler(m_VLC_OnStop);
				m_VLC.InputStateChanged -= new VLC.InputStateChangedDelegate(m_VLC_InputStateChanged);
				m_VLC.FullscreenChanged -= new EventHandler(m_VLC_FullscreenChanged);
			}

			// Création de la source vidéo et des callbacks
			m_VLC = new VLC(argv, vout);
			m_VLC.ManageFullscreen = false;
			m_VLC.ManageCrop = false;

			m_VLC.OnPlay += new EventHandler(m_VLC_OnPlay);
			m_VLC.OnStop += new EventHandler(m_VLC_OnStop);
			m_VLC.InputStateChanged += new VLC.InputStateChangedDelegate(m_VLC_InputStateChanged);
			m_VLC.FullscreenChanged += new EventHandler(m_VLC_FullscreenChanged);
			m_VLC.CropChanged += new EventHandler(m_VLC_CropChanged);

            SetPanelState(PanelState.Image, NormalImage);

            SizeChanged += new EventHandler(VLC_UserControl_SizeChanged);
		}

	    private void VLC_UserControl_SizeChanged(object sender, EventArgs e)
	    {
            ApplyCrop();
	    }

	    private void m_VLC_CropChanged(object sender, EventArgs e)
	    {
            ApplyCrop();
	    }

        private void ApplyCrop()
        {
            vlcPanel.Bounds = new System.Drawing.Rectangle(m_VLC.Crop.Location, new System.Drawing.Size(Size.Width - m_VLC.Crop.X - m_VLC.Crop.Width, Size.Height - m_VLC.Crop.Y - m_VLC.Crop.Height));  
        }

		void m_VLC_FullscreenChanged(object sender, EventArgs e) {
			if (!m_VLC.Fullscreen) {
				Dock = m_ControlDock;
				Anchor = m_ControlAnchor;
				Bounds = m_ControlBounds;
				Parent = m_OldParent;
                
				m_FullscreenForm.Close();
				m_FullscreenForm.Dispose();
                m_FullscreenForm = null;
                m_OldParent = null;
			}
			else {
				// Sauvegarde pour déplacer le user control dans la fenetre fullscreen
				m_ControlDock = Dock;
				m_ControlAnchor = Anchor;
				m_ControlBounds = Bounds;
				m_OldParent = Parent;

                m_FullscreenForm = new FRM_Fullscreen(Utils.UsefulMethods.FindWindowCurrentScreenBounds(this));
				m_FullscreenForm.FormClosing += new FormClosingEventHandler(m_FullscreenForm_FormClosing);
				m_FullscreenForm.Controls.Add(this);
				Dock = System.Windows.Forms.DockStyle.Fill;
				m_FullscreenForm.Show();
			}
		}

		void m_FullscreenForm_FormClosing(object sender, FormClosingEventArgs e) {
			// n'autorise pas la fermeture du fullscreen avant le VLC_UserControl
			e.Cancel = m_VLC.Fullscreen;
		}

		private void m_VLC_InputStateChanged(VLC sender, VLC.VlcState newState) {
			DelegueEtatVLC delEtatVLC = null;
			switch (newState) {
				case VLC.VlcState.Init:
					delEtatVLC = new DelegueEtatVLC(VLC_InitInput);
					break;
				case VLC.VlcState.Opening:
					delEtatVLC = new DelegueEtatVLC(VLC_OpeningInput);
					break;
				case VLC.VlcState.Buffering:
					delEtatVLC = new DelegueEtatVLC(VLC_BufferingInput);
					break;
				case VLC.VlcState.Playing:
					delEtatVLC = new DelegueEtatVLC(VLC_PlayingInput);
					break;
				case VLC.VlcState.End:
					delEtatVLC = new DelegueEtatVLC(VLC_EndInput);
					break;
				case VLC.VlcState.Error:
					delEtatVLC = new DelegueEtatVLC(VLC_ErrorInput);
					break;
			}

			if (delEtatVLC != null) {
				this.BeginInvoke(delEtatVLC);
			}
		}

		private void m_VLC_OnPlay(object sender, EventArgs e) {
			if (InvokeRequired) {
				BeginInvoke(new EventHandler(m_VLC_OnPlay), sender, e);

				return;
			}

		    // Fenêtre du moment : Mono la recrée (bordure de la vue choisie) et garde à part celle créée avant la vue
            m_VLC.SetParent(vlcPanel.Handle, ClientSize);
		    SetLog(Messages.OnPlay);

            SetPanelState(PanelState.Loading, null);
		}

        public void SetPanelStateText(string text)
        {
            SetLog(text);
            SetPanelState(PanelState.Image, NormalImage);
        }

		private void SetPanelState(PanelState panelState, System.Drawing.Image img) {
			m_PanelState = panelState;

			switch (panelState) {
				case PanelState.Image:
                    if (BackColor != System.Drawing.Color.White)
                    {
                        BackColor = System.Drawing.Color.White;
                    }

                    if (vlcPanel.Visible)
                    {
                        vlcPanel.Visible = false;
                    }

                    if (loadingCircle.Active)
                    {
                        loadingCircle.Active = false;
                    }

                    if (loadingCircle.Visible)
                    {
                        loadingCircle.Visible = false;
                    }

                    if (pictureBox1.Image != img)
                    {
                        pictureBox1.Image = img;
                    }

                    if (!pictureBox1.Visible)
                    {
                        pictureBox1.Visible = true;
                    }

                    if (!label1.Visible)
                    {
                        label1.Visible = true;
                    }

                    pictureBox1.BringToFront();
                    label1.BringToFront();
					break;

				case PanelState.Loading:
                    if (BackColor != System.Drawing.Color.White)
                    {
                        BackColor = System.Drawing.Color.White;
                    }

                    if (vlcPanel.Visible)
                    {
                        vlcPanel.Visible = false;
                    }

                    if (!loadingCircle.Visible)
                    {
                        loadingCircle.Visible = true;
                    }

                    if (!loadingCircle.Active)
                    {
                        loadingCircle.Active = true;
                    }

                    if (pictureBox1.Visible)
                    {
                        pictureBox1.Visible = false;
                    }

                    if (!label1.Visible)
                    {
                        label1.Visible = true;
                    }

                    loadingCircle.BringToFront();
                    label1.BringToFront();
					break;

				case PanelState.Playing:
                    if (BackColor != System.Drawing.Color.Black)
                    {
                        BackColor = System.Drawing.Color.Black;
                    }

                    if (!vlcPanel.Visible)
                    {
					    vlcPanel.Visible = true;
                    }

                    if (loadingCircle.Visible)
                    {
                        loadingCircle.Visible = false;
                    }

                    if (loadingCircle.Active)
                    {
                        loadingCircle.Active = false;
                    }

                    if (pictureBox1.Visible)
                    {
                        pictureBox1.Visible = false;
                    }

                    if (label1.Visible)
                    {
                        label1.Visible = false;
                    }
					break;
			}
		}

		private void m_VLC_OnStop(object sender, EventArgs e) {
			SetLog(Messages.OnStop);
			SetPanelState(PanelState.Image, NormalImage);
		}

		private void VLC_InitInput() {
			SetLog(Messages.InitInput);
		}

		private void VLC_OpeningInput() {
			SetLog(Messages.OpeningInput);
		}

		private void VLC_BufferingInput() {
			SetLog(Messages.BufferingInput);
		}

		private void VLC_PlayingInput() {
			SetLog(Messages.PlayingInput);

            SetPanelState(PanelState.Playing, null);
		}

		private void VLC_EndInput() {
			SetPanelState(PanelState.Image, NormalImage);
			SetLog(Messages.EndInput);
		}

		private void VLC_ErrorInput() {
			SetPanelState(PanelState.Image, ErrorImage);
			SetLog(Messages.ErrorInput);
		}

		private void SetLog(string p) {
			label1.Text = p;
		}

		private enum PanelState {
			Image, Loading, Playing			
		}

		private delegate void DelegueEtatVLC();

		#region Propriétés

		/// <summary>
		/// VLC utilisé pour l'exécution
		/// </summary>
		/// <value>Gestionnaire VLC</value>
		public VLC VLC {
            get { return m_VLC; }
		}

		public struct OSDMessageParameters {
			public System.Drawing.Font Font;
			public float FontSize;
			public System.Drawing.Color Color;
			public int Duration;

		}

		#endregion
	}
}
