/*
 * Keeps a single docked images chooser in step with a MainUITheme. Setting MainUITheme loads that
 * theme's images into the chooser. Each change in the chooser passes the held theme back to the
 * chooser's inject method and then raises PropertyChanged with the name "MainUITheme", so the
 * theme should be set before the user starts editing.
 */
using System.ComponentModel;
using System.Windows.Forms;
using FreeMultiPosteTV.MainUI.Configuration;

namespace FreeMultiPosteTV.Appearance.ThemeCreator.Controls
{
	/// <summary>
	/// Edits the icons of the main window's theme.
	/// </summary>
	public class MainUIThemeConfigurator : UserControl, INotifyPropertyChanged
	{
		private FreeMultiPosteTV.Appearance.Controls.ImagesChooser imagesChooser1;
		private MainUITheme m_MainUITheme;

		public MainUIThemeConfigurator()
		{
			this.imagesChooser1 = new FreeMultiPosteTV.Appearance.Controls.ImagesChooser();
			this.imagesChooser1.Dock = DockStyle.Fill;
			this.imagesChooser1.Name = "imagesChooser1";
			this.imagesChooser1.UseToolStripPreview = true;
			this.Controls.Add(this.imagesChooser1);
			imagesChooser1.PropertyChanged += new PropertyChangedEventHandler(imagesChooser1_PropertyChanged);
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public MainUITheme MainUITheme
		{
			get { return m_MainUITheme; }
			set
			{
				// In the designer the setter does nothing, so no theme is held and no images are
				// imported.
				if(DesignMode)
					return;
				m_MainUITheme = value;
				imagesChooser1.ImportTransparentImagesFromObject(m_MainUITheme);
			}
		}

		void imagesChooser1_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// The inject call runs before the event, so listeners see the theme after the chooser
			// has updated it.
			imagesChooser1.InjectTransparentImagesIntoObject(m_MainUITheme);
			if(PropertyChanged != null)
				PropertyChanged(this, new PropertyChangedEventArgs("MainUITheme"));
		}

		#region INotifyPropertyChanged Members

		public event PropertyChangedEventHandler PropertyChanged;

		#endregion
	}
}
