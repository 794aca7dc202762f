/*
 * Lets a user edit a VLCUserControlTheme in three tabs: colours and font, transparent images, and
 * loading-circle settings with a live preview. Setting the VLCUserControlTheme property passes the
 * object to the image chooser and the binding source. Edits made through either one raise this
 * control's PropertyChanged, named "VLCUserControlTheme". Preset buttons and numeric boxes call
 * ResetBindings so the bound controls and the preview reread the object.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;
using FreeMultiPosteTV.Utils;
using FreeMultiPosteTV.VLC.Theme;

namespace FreeMultiPosteTV.Appearance.ThemeCreator.Controls
{
	public partial class VLCThemeConfigurator : UserControl, INotifyPropertyChanged
	{
		private VLCUserControlTheme m_VLCUserControlTheme;
		public VLCThemeConfigurator()
		{
			InitializeComponent();
			this.imagesChooser1.UseToolStripPreview = false;
			imagesChooser1.PropertyChanged += new PropertyChangedEventHandler(imagesChooser1_PropertyChanged);
		}

		public VLCUserControlTheme VLCUserControlTheme
		{
			get {
				return m_VLCUserControlTheme; 
			}
			set {
				// At design time the setter exits early, so no theme is bound.
				if(DesignMode)
					return;
				m_VLCUserControlTheme = value;
				imagesChooser1.ImportTransparentImagesFromObject(m_VLCUserControlTheme);
				this.vLCUserControlThemeBindingSource.DataSource = m_VLCUserControlTheme;
				// With null, the binding source loses its object but the preview keeps its last
				// settings.
				if(m_VLCUserControlTheme != null)
				{
					this.loadingCircle1.LoadingCircleSettings = m_VLCUserControlTheme.LoadingCircleSettings;
				}
			}
		}

		void imagesChooser1_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			imagesChooser1.InjectTransparentImagesIntoObject(m_VLCUserControlTheme);
			OnPropertyChange();
		}



		#region INotifyPropertyChanged Members

		public event PropertyChangedEventHandler PropertyChanged;
		private void OnPropertyChange()
		{
			if(PropertyChanged != null)
				PropertyChanged(this, new PropertyChangedEventArgs("VLCUserControlTheme"));
		}

		#endregion

		/// <summary>
		/// Runs on each bound edit and on each ResetBindings call, then copies the background
		/// colour and circle settings into the preview.
		/// </summary>
		private void vLCUserControlThemeBindingSource_ListChanged(object sender, ListChangedEventArgs e)
		{
			OnPropertyChange();
			if(m_VLCUserControlTheme != null)
			{
				this.loadingCircle1.BackColor = m_VLCUserControlTheme.BackgroundColor.Color;
				this.loadingCircle1.LoadingCircleSettings = m_VLCUserControlTheme.LoadingCircleSettings;
			}
		}

		private void button1_Click(object sender, EventArgs e)
		{
			// The preset changes the object directly, not through the bindings, so
			// ResetBindings(false) is needed to push the new values back into the controls.
			m_VLCUserControlTheme.LoadingCircleSettings.LoadIE7Setting();
			this.vLCUserControlThemeBindingSource.ResetBindings(false);
		}

		private void button2_Click(object sender, EventArgs e)
		{
			m_VLCUserControlTheme.LoadingCircleSettings.LoadMACSetting();
			this.vLCUserControlThemeBindingSource.ResetBindings(false);
		}

		private void button3_Click(object sender, EventArgs e)
		{
			m_VLCUserControlTheme.LoadingCircleSettings.LoadFirefoxSetting();
			this.vLCUserControlThemeBindingSource.ResetBindings(false);
		}

		/// <summary>
		/// All five numeric boxes share this handler.
		/// </summary>
		private void innerCircleRadiusNumericUpDown_ValueChanged(object sender, EventArgs e)
		{
			this.vLCUserControlThemeBindingSource.ResetBindings(false);
		}

		private void colorCtrlCouleur_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// Queues the preview update on the message loop, so it runs after the current event
			// handling finishes.
			this.BeginInvoke(new RefreshColorDelegate(RefreshColor));
		}

		private delegate void RefreshColorDelegate();

		private void RefreshColor()
		{
			this.loadingCircle1.Color = this.colorCtrlCouleur.CouleurSelectionnee.Color;
		}

		private void tabControl1_Selected(object sender, TabControlEventArgs e)
		{
			// Any other tab or action stops the animation.
			if(e.Action == TabControlAction.Selected && e.TabPage == this.tabPage3)
			{
				this.loadingCircle1.Active = true;
			}
			else
			{
				this.loadingCircle1.Active = false;
			}
		}
	}
}
