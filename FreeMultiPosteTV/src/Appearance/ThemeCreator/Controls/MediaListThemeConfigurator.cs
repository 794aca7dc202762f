/*
 * Edits a MediaListControlerTheme on two tabs. One tab holds an images chooser. The other holds a
 * table built once by reflection, with one label and one editor per colour, font, int or bool
 * property. Setting MediaListTheme imports the images and copies each property into its editor
 * while m_Updating is raised. A later change in any editor, or in the chooser, is written back
 * into that theme, and PropertyChanged is then raised with the name "MediaListTheme".
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using FreeMultiPosteTV.Utils;
using FreeMultiPosteTV.ControlPanel.MediaListControlPanel.Configuration;

namespace FreeMultiPosteTV.Appearance.ThemeCreator.Controls
{
	/// <summary>
	/// Edits the theme of the channel list: its images on one tab, its colours, fonts, row height
	/// and background choice on the other (one line per property of the theme).
	/// </summary>
	public class MediaListThemeConfigurator : UserControl, INotifyPropertyChanged
	{
		private TabControl tabControl1;
		private TabPage tabPage1;
		private TabPage tabPage2;
		private TableLayoutPanel TLP_Properties;
		private FreeMultiPosteTV.Appearance.Controls.ImagesChooser imagesChooser1;
		private MediaListControlerTheme m_MediaListTheme;

		/// <summary>
		/// Set while the editors are filled from the theme, so that filling them is not taken for
		/// a change.
		/// </summary>
		private bool m_Updating;

		public MediaListThemeConfigurator()
		{
			this.tabControl1 = new TabControl();
			this.tabPage1 = new TabPage();
			this.tabPage2 = new TabPage();
			this.TLP_Properties = new TableLayoutPanel();
			this.imagesChooser1 = new FreeMultiPosteTV.Appearance.Controls.ImagesChooser();

			this.tabControl1.Dock = DockStyle.Fill;
			this.tabControl1.Controls.Add(this.tabPage1);
			this.tabControl1.Controls.Add(this.tabPage2);
			this.tabPage1.Text = "Textes et couleurs";
			this.tabPage1.UseVisualStyleBackColor = true;
			this.tabPage1.Controls.Add(this.TLP_Properties);
			this.tabPage2.Text = "Images";
			this.tabPage2.UseVisualStyleBackColor = true;
			this.tabPage2.Controls.Add(this.imagesChooser1);

			this.TLP_Properties.Dock = DockStyle.Fill;
			this.TLP_Properties.AutoScroll = true;
			this.TLP_Properties.ColumnCount = 2;
			// There are two auto-sized columns, so the label and editor added for each property
			// fill one row, with the label first.
			this.TLP_Properties.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
			this.TLP_Properties.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));

			this.imagesChooser1.Dock = DockStyle.Fill;
			this.imagesChooser1.UseToolStripPreview = false;
			this.imagesChooser1.PropertyChanged += new PropertyChangedEventHandler(imagesChooser1_PropertyChanged);

			this.Controls.Add(this.tabControl1);
			// The editors exist from construction, but CreateEditors disables them, so they stay
			// unusable until a non-null theme is set.
			CreateEditors();
		}

		/// <summary>
		/// One editor per colour, font, number and yes/no property of the theme; the Tag of each
		/// editor is its property.
		/// </summary>
		private void CreateEditors()
		{
			// Any public instance property whose type is not one of the four handled types gets no
			// row, because the loop reaches the continue further down.
			foreach(PropertyInfo pi in typeof(MediaListControlerTheme).GetProperties(BindingFlags.Public | BindingFlags.Instance))
			{
				Control editor;
				if(pi.PropertyType == typeof(SerializableColor))
				{
					CtrlCouleur c = new CtrlCouleur();
					// Each closure captures its own editor, because c is declared inside the loop
					// body; the value it passes is read when the event fires.
					c.PropertyChanged += delegate { EditorChanged(c, c.CouleurSelectionnee); };
					editor = c;
				}
				else if(pi.PropertyType == typeof(SerializableFont))
				{
					CtrlPolice c = new CtrlPolice();
					c.PoliceSelectionneeChanged += delegate { EditorChanged(c, c.PoliceSelectionnee); };
					editor = c;
				}
				else if(pi.PropertyType == typeof(int))
				{
					NumericUpDown n = new NumericUpDown();
					// The minimum stays at 0, so the editor covers 0 to 1000; the setter clamps
					// values to the same range.
					n.Maximum = 1000;
					n.ValueChanged += delegate { EditorChanged(n, (int)n.Value); };
					editor = n;
				}
				else if(pi.PropertyType == typeof(bool))
				{
					CheckBox b = new CheckBox();
					b.CheckedChanged += delegate { EditorChanged(b, b.Checked); };
					editor = b;
				}
				else
				{
					continue;
				}
				// The editor's Tag holds its PropertyInfo, which the setter and EditorChanged
				// read. Labels keep a null Tag, so the setter skips them.
				editor.Tag = pi;
				editor.Enabled = false;
				Label label = new Label();
				label.AutoSize = true;
				label.Anchor = AnchorStyles.Left;
				label.Text = pi.Name;
				TLP_Properties.Controls.Add(label);
				TLP_Properties.Controls.Add(editor);
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public MediaListControlerTheme MediaListTheme
		{
			get { return m_MediaListTheme; }
			set
			{
				if(DesignMode)
					return;
				m_MediaListTheme = value;
				imagesChooser1.ImportTransparentImagesFromObject(m_MediaListTheme);
				// Assigning Value, Checked or a selection raises the editors' change events.
				// Without this flag, every value loaded would be written straight back into the
				// theme and would raise PropertyChanged. For example, an int of 1500 would be
				// shown as 1000 and then stored as 1000.
				m_Updating = true;
				foreach(Control editor in TLP_Properties.Controls)
				{
					PropertyInfo pi = editor.Tag as PropertyInfo;
					if(pi == null)
						continue;
					// With a null theme, every editor is disabled and keeps the value it had.
					editor.Enabled = m_MediaListTheme != null;
					if(m_MediaListTheme == null)
						continue;
					object v = pi.GetValue(m_MediaListTheme, null);
					if(editor is CtrlCouleur)
						((CtrlCouleur)editor).CouleurSelectionnee = (SerializableColor)v;
					else if(editor is CtrlPolice)
						((CtrlPolice)editor).PoliceSelectionnee = (SerializableFont)v;
					else if(editor is NumericUpDown)
						((NumericUpDown)editor).Value = Math.Max(0, Math.Min(1000, (int)v));
					else if(editor is CheckBox)
						((CheckBox)editor).Checked = (bool)v;
				}
				m_Updating = false;
			}
		}

		private void EditorChanged(Control editor, object value)
		{
			// This skips changes that come from loading, and changes made while there is no theme
			// to write into.
			if(m_Updating || m_MediaListTheme == null)
				return;
			((PropertyInfo)editor.Tag).SetValue(m_MediaListTheme, value, null);
			OnPropertyChange();
		}

		void imagesChooser1_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// The images are written into the theme before listeners are told, just as with the
			// property editors.
			imagesChooser1.InjectTransparentImagesIntoObject(m_MediaListTheme);
			OnPropertyChange();
		}

		#region INotifyPropertyChanged Members

		public event PropertyChangedEventHandler PropertyChanged;
		private void OnPropertyChange()
		{
			if(PropertyChanged != null)
				PropertyChanged(this, new PropertyChangedEventArgs("MediaListTheme"));
		}

		#endregion
	}
}
