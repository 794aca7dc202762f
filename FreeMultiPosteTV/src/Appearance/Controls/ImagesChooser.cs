/*
 * Edits the named images of an object in place: ImportTransparentImagesFromObject wraps each image
 * property in a TransparentImage and hands the set to TransparentImages, which fills the sorted
 * list and selects its first entry. Selecting an entry calls ShowImage, which fills the previews
 * and the colour picker. The button and the colour picker then change the selected
 * TransparentImage itself and raise PropertyChanged. InjectTransparentImagesIntoObject writes
 * those same instances back to the object. The names without a transparent colour are set only by
 * the import, so assigning TransparentImages directly keeps the previous list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using FreeMultiPosteTV.Utils;

namespace FreeMultiPosteTV.Appearance.Controls
{
	/// <summary>
	/// Lists the images of a theme (its TransparentImage and SerializableImage properties, found by
	/// reflection) and lets the user replace each one with a picture file and choose the colour
	/// drawn as transparent.
	/// </summary>
	public class ImagesChooser : UserControl, INotifyPropertyChanged
	{
		private ListBox LB_Images;
		private PictureBox PB_Preview;
		private ToolStrip TS_Preview;
		private ToolStripButton TSB_Preview;
		private Button BTN_ChooseImage;
		private Label LBL_TransparentColor;
		private CtrlCouleur CC_TransparentColor;
		private OpenFileDialog openFileDialog1;

		/// <summary>
		/// The images by property name.
		/// </summary>
		private Dictionary<string, TransparentImage> m_TransparentImages;

		/// <summary>
		/// Properties of type SerializableImage: they have no transparent colour.
		/// </summary>
		private List<string> m_ImagesWithoutTransparentColor = new List<string>();

		private bool m_UseToolStripPreview = true;

		/// <summary>
		/// Set while the controls are being filled from the selected image, so that filling them
		/// is not taken for a change made by the user.
		/// </summary>
		private bool m_Updating;

		public event PropertyChangedEventHandler PropertyChanged;

		public ImagesChooser()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.LB_Images = new ListBox();
			this.PB_Preview = new PictureBox();
			this.TS_Preview = new ToolStrip();
			this.TSB_Preview = new ToolStripButton();
			this.BTN_ChooseImage = new Button();
			this.LBL_TransparentColor = new Label();
			this.CC_TransparentColor = new CtrlCouleur();
			this.openFileDialog1 = new OpenFileDialog();
			this.SuspendLayout();

			this.LB_Images.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
			this.LB_Images.IntegralHeight = false;
			this.LB_Images.Location = new Point(3, 3);
			this.LB_Images.Size = new Size(170, 294);
			this.LB_Images.Sorted = true;
			this.LB_Images.SelectedIndexChanged += new EventHandler(LB_Images_SelectedIndexChanged);

			this.TS_Preview.Dock = DockStyle.None;
			this.TS_Preview.GripStyle = ToolStripGripStyle.Hidden;
			this.TS_Preview.Items.Add(this.TSB_Preview);
			this.TS_Preview.Location = new Point(180, 3);
			this.TSB_Preview.DisplayStyle = ToolStripItemDisplayStyle.Image;

			this.PB_Preview.Location = new Point(180, 3);
			this.PB_Preview.Size = new Size(120, 90);
			this.PB_Preview.SizeMode = PictureBoxSizeMode.Zoom;
			this.PB_Preview.BorderStyle = BorderStyle.FixedSingle;
			this.PB_Preview.Visible = false;

			this.BTN_ChooseImage.Location = new Point(180, 100);
			this.BTN_ChooseImage.Size = new Size(140, 23);
			this.BTN_ChooseImage.Text = "Choisir une image...";
			this.BTN_ChooseImage.Click += new EventHandler(BTN_ChooseImage_Click);

			this.LBL_TransparentColor.AutoSize = true;
			this.LBL_TransparentColor.Location = new Point(180, 132);
			this.LBL_TransparentColor.Text = "Couleur transparente :";

			this.CC_TransparentColor.Location = new Point(180, 150);
			this.CC_TransparentColor.PropertyChanged += new PropertyChangedEventHandler(CC_TransparentColor_PropertyChanged);

			this.openFileDialog1.Filter = "Images|*.png;*.gif;*.jpg;*.jpeg;*.bmp;*.ico|Tous les fichiers|*.*";

			this.Controls.Add(this.LB_Images);
			this.Controls.Add(this.TS_Preview);
			this.Controls.Add(this.PB_Preview);
			this.Controls.Add(this.BTN_ChooseImage);
			this.Controls.Add(this.LBL_TransparentColor);
			this.Controls.Add(this.CC_TransparentColor);
			this.Name = "ImagesChooser";
			this.Size = new Size(330, 300);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#region Properties

		/// <summary>
		/// true: the chosen image is shown on a tool bar button, as the icons are; false: in a
		/// picture box, for the larger images.
		/// </summary>
		[DefaultValue(true)]
		public bool UseToolStripPreview
		{
			get { return m_UseToolStripPreview; }
			set
			{
				m_UseToolStripPreview = value;
				TS_Preview.Visible = value;
				PB_Preview.Visible = !value;
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Dictionary<string, TransparentImage> TransparentImages
		{
			get { return m_TransparentImages; }
			set
			{
				m_TransparentImages = value;
				LB_Images.Items.Clear();
				if (m_TransparentImages != null)
				{
					foreach (string name in m_TransparentImages.Keys)
					{
						LB_Images.Items.Add(name);
					}
				}
				if (LB_Images.Items.Count > 0)
				{
					// The list was just cleared, so its index is -1; setting 0 raises
					// SelectedIndexChanged, which shows the entry. Because the list is sorted,
					// this is the alphabetically first name, not the first key.
					LB_Images.SelectedIndex = 0;
				}
				else
				{
					// With a null or empty set, this clears both previews and disables the button
					// and the colour picker.
					ShowImage(null);
				}
			}
		}

		#endregion

		#region Import / Inject

		/// <summary>
		/// Takes the images of an object: each public read-write property of type TransparentImage
		/// or SerializableImage.
		/// </summary>
		public void ImportTransparentImagesFromObject(object o)
		{
			Dictionary<string, TransparentImage> images = new Dictionary<string, TransparentImage>();
			m_ImagesWithoutTransparentColor.Clear();
			if (o != null)
			{
				foreach (PropertyInfo pi in o.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
				{
					// Injecting needs a setter, and GetValue with no index arguments would fail on
					// an indexer.
					if (!pi.CanRead || !pi.CanWrite || pi.GetIndexParameters().Length != 0)
					{
						continue;
					}
					if (pi.PropertyType == typeof(TransparentImage))
					{
						// A null property gets a new empty TransparentImage so that it can still
						// be edited; injecting then writes this new instance into the property.
						images[pi.Name] = (TransparentImage)pi.GetValue(o, null) ?? new TransparentImage();
					}
					else if (pi.PropertyType == typeof(SerializableImage))
					{
						TransparentImage ti = new TransparentImage();
						ti.Image = (SerializableImage)pi.GetValue(o, null) ?? new SerializableImage();
						images[pi.Name] = ti;
						// ShowImage looks this name up to disable the colour picker for the entry.
						m_ImagesWithoutTransparentColor.Add(pi.Name);
					}
				}
			}
			TransparentImages = images;
		}

		/// <summary>
		/// Writes the images back into the object's properties of the same names.
		/// </summary>
		public void InjectTransparentImagesIntoObject(object o)
		{
			if (o == null || m_TransparentImages == null)
			{
				return;
			}
			foreach (KeyValuePair<string, TransparentImage> image in m_TransparentImages)
			{
				PropertyInfo pi = o.GetType().GetProperty(image.Key);
				if (pi == null)
				{
					continue;
				}
				if (pi.PropertyType == typeof(TransparentImage))
				{
					pi.SetValue(o, image.Value, null);
				}
				else if (pi.PropertyType == typeof(SerializableImage))
				{
					// Only the image goes back into a SerializableImage property; the wrapper's
					// transparent colour is dropped.
					pi.SetValue(o, image.Value.Image, null);
				}
			}
		}

		#endregion

		#region Events

		private TransparentImage SelectedImage
		{
			get
			{
				if (m_TransparentImages == null || LB_Images.SelectedItem == null)
				{
					return null;
				}
				return m_TransparentImages[(string)LB_Images.SelectedItem];
			}
		}

		private void LB_Images_SelectedIndexChanged(object sender, EventArgs e)
		{
			ShowImage(SelectedImage);
		}

		private void ShowImage(TransparentImage ti)
		{
			// The flag makes CC_TransparentColor_PropertyChanged ignore any change event raised
			// while CouleurSelectionnee is set below.
			m_Updating = true;
			Image image = (ti != null && ti.Image != null) ? ti.Image.Image : null;
			// The lookup uses the selected list name, not ti. When ti is null, as it is from the
			// TransparentImages setter, the result is false.
			bool hasColor = ti != null && !m_ImagesWithoutTransparentColor.Contains((string)LB_Images.SelectedItem);
			TSB_Preview.Image = image;
			PB_Preview.Image = image;
			if (hasColor)
			{
				TSB_Preview.ImageTransparentColor = ti.TransparentColor.Color;
				CC_TransparentColor.CouleurSelectionnee = ti.TransparentColor;
			}
			else
			{
				// The colour picker keeps its last colour, but it is disabled just below.
				TSB_Preview.ImageTransparentColor = Color.Empty;
			}
			BTN_ChooseImage.Enabled = ti != null;
			CC_TransparentColor.Enabled = hasColor;
			m_Updating = false;
		}

		private void BTN_ChooseImage_Click(object sender, EventArgs e)
		{
			TransparentImage ti = SelectedImage;
			// Nothing happens when no entry is selected or the dialog is cancelled.
			if (ti == null || openFileDialog1.ShowDialog(this) != DialogResult.OK)
			{
				return;
			}
			try
			{
				// Read from memory so that the file is not kept open and the image keeps its own
				// format when the theme is saved.
				Image image = Image.FromStream(new MemoryStream(File.ReadAllBytes(openFileDialog1.FileName)));
				// The new image replaces the old one inside the instance held by the dictionary,
				// so no further copy is needed before injecting.
				ti.Image = new SerializableImage(image);
			}
			catch (Exception ex)
			{
				// If the file cannot be read, the image is left unchanged and no change is raised.
				MessageBox.Show(ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			ShowImage(ti);
			OnPropertyChanged();
		}

		private void CC_TransparentColor_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			TransparentImage ti = SelectedImage;
			if (m_Updating || ti == null)
			{
				return;
			}
			ti.TransparentColor = CC_TransparentColor.CouleurSelectionnee;
			// Only the tool bar preview uses the transparent colour, so it is updated here rather
			// than through ShowImage.
			TSB_Preview.ImageTransparentColor = ti.TransparentColor.Color;
			OnPropertyChanged();
		}

		private void OnPropertyChanged()
		{
			if (PropertyChanged != null)
			{
				// The event always names TransparentImages, whichever entry changed, because every
				// edit is made inside that dictionary.
				PropertyChanged(this, new PropertyChangedEventArgs("TransparentImages"));
			}
		}

		#endregion
	}
}
