using System.IO;
using System.Xml.Serialization;
using System.Drawing;
using System.Reflection;
using CYRERIO.Controls.UI;
using FreeMultiPosteTV.Utils;

namespace FreeMultiPosteTV.VLC.Theme
{
	/// <summary>
	/// Theme of the video views (VLC_UserControl), saved and loaded as XML through XmlSerializer.
	/// </summary>
	public class VLCUserControlTheme
	{
		/// <summary>
		/// The writer is neither flushed nor closed here, so the caller owns it.
		/// </summary>
		public static void SaveToStream(StreamWriter sr, VLCUserControlTheme config)
		{
			XmlSerializer xs = new XmlSerializer(typeof(VLCUserControlTheme));
			xs.Serialize(sr, config);
		}

		public static VLCUserControlTheme LoadFromStream(StreamReader sr)
		{
			XmlSerializer xs = new XmlSerializer(typeof(VLCUserControlTheme));
			return (VLCUserControlTheme)xs.Deserialize(sr);
		}

		/// <summary>
		/// Built-in theme: the look of the control in its designer, with the images embedded in the
		/// assembly.
		/// </summary>
		public static VLCUserControlTheme LoadDefault()
		{
			VLCUserControlTheme config = new VLCUserControlTheme();

			Assembly thisExe = Assembly.GetExecutingAssembly();

			config.VlcImage = new SerializableImage(new Bitmap(thisExe.GetManifestResourceStream("FreeMultiPosteTV.VLC.Theme.VlcImage.png")));
			config.VlcErrorImage = new SerializableImage(new Bitmap(thisExe.GetManifestResourceStream("FreeMultiPosteTV.VLC.Theme.VlcErrorImage.png")));
			config.BackgroundColor = new SerializableColor(Color.White);
			config.TextColor = new SerializableColor(Color.Black);
			config.Text = new SerializableFont("MS Reference Sans Serif", 9.75F, FontStyle.Regular);
			config.LoadingCircleSettings = LoadingCircleSettings.LoadDefault();

			return config;
		}

		private SerializableColor m_BackgroundColor;
		private SerializableColor m_TextColor;
		private SerializableFont m_Text;
		private SerializableImage m_VlcImage;
		private SerializableImage m_VlcErrorImage;
		private LoadingCircleSettings m_LoadingCircleSettings;

		public SerializableColor BackgroundColor
		{
			get { return m_BackgroundColor; }
			set { m_BackgroundColor = value; }
		}

		public SerializableColor TextColor
		{
			get { return m_TextColor; }
			set { m_TextColor = value; }
		}

		/// <summary>
		/// Font of the state text under the image.
		/// </summary>
		public SerializableFont Text
		{
			get { return m_Text; }
			set { m_Text = value; }
		}

		/// <summary>
		/// Image shown while nothing plays.
		/// </summary>
		public SerializableImage VlcImage
		{
			get { return m_VlcImage; }
			set { m_VlcImage = value; }
		}

		/// <summary>
		/// Image shown when the media can't be played.
		/// </summary>
		public SerializableImage VlcErrorImage
		{
			get { return m_VlcErrorImage; }
			set { m_VlcErrorImage = value; }
		}

		public LoadingCircleSettings LoadingCircleSettings
		{
			get { return m_LoadingCircleSettings; }
			set { m_LoadingCircleSettings = value; }
		}
	}
}
