/*
 * Holds the visual settings of the media list (row height, images, and per-state text colours and
 * fonts) and moves them to and from XML with XmlSerializer. LoadDefault builds a complete instance
 * from images embedded in the assembly plus fixed colours and fonts. LoadFromFile only opens the
 * file and hands a reader to LoadFromStream, which rebuilds an instance from XML of the shape
 * SaveToStream writes. The only state is the private fields behind the public properties, and the
 * serializer reads and writes them through those properties. A freshly constructed instance has
 * every field null, zero or false, so a usable theme comes from LoadDefault or a saved file.
 */
using System.IO;
using System.Xml.Serialization;
using System.Drawing;
using System.Reflection;
using FreeMultiPosteTV.Utils;

namespace FreeMultiPosteTV.ControlPanel.MediaListControlPanel.Configuration
{
	/// <summary>
	/// No constructor is declared, so the implicit public parameterless one exists, which
	/// XmlSerializer needs in order to create instances during Deserialize.
	/// </summary>
	public class MediaListControlerTheme
	{

		/// <summary>
		/// FileMode.Open throws if the file at p does not exist. The try/finally closes the file
		/// stream whether deserialization succeeds or throws, so a malformed file does not stay
		/// open.
		/// </summary>
		public static MediaListControlerTheme LoadFromFile(string p)
		{
			FileStream stream = new FileStream( p, FileMode.Open );
			try
			{
				return LoadFromStream( new StreamReader( stream ) );
			}
			finally
			{
				stream.Close();
			}

		}

		/// <summary>
		/// Writes every public read/write property as XML. The writer is not closed here, so the
		/// caller still owns it and is responsible for closing it.
		/// </summary>
		public static void SaveToStream( StreamWriter sr, MediaListControlerTheme config )
		{
			XmlSerializer xs = new XmlSerializer( typeof( MediaListControlerTheme ) );
			xs.Serialize( sr, config );
		}

		/// <summary>
		/// Deserialize creates a new theme and sets only the properties present in the XML. An
		/// element missing from a file leaves that property null, zero or false rather than taking
		/// its LoadDefault value. Malformed XML, or a root element that is not this type, raises
		/// InvalidOperationException.
		/// </summary>
		public static MediaListControlerTheme LoadFromStream( StreamReader sr )
		{

			MediaListControlerTheme config;

			XmlSerializer xs = new XmlSerializer( typeof( MediaListControlerTheme ) );
			config = (MediaListControlerTheme) xs.Deserialize( sr );

			return config;
		}


		/// <summary>
		/// Each image is read from a resource embedded in this assembly. GetManifestResourceStream
		/// returns null for a name that does not match, so renaming or moving an image without
		/// updating its string here makes the Bitmap construction, and so LoadDefault, fail.
		/// </summary>
		public static MediaListControlerTheme LoadDefault()
		{
			MediaListControlerTheme config = new MediaListControlerTheme();
			

			// GetExecutingAssembly is the assembly containing this code, so the images must be
			// embedded in this same assembly.
			Assembly thisExe = Assembly.GetExecutingAssembly();

			// Each bitmap is paired with a colour for TransparentImage: Magenta for every image
			// except the TV-show icon, which uses White.
			config.RecordingIcon = new TransparentImage( new Bitmap( thisExe.GetManifestResourceStream( "FreeMultiPosteTV.ControlPanel.MediaListControlPanel.Configuration.recording.gif" ) ), Color.Magenta );
			config.TVShowIcon = new TransparentImage( new Bitmap( thisExe.GetManifestResourceStream( "FreeMultiPosteTV.ControlPanel.MediaListControlPanel.Configuration.TvShow.gif" ) ), Color.White );
			config.NormalCellBackgroundImage = new TransparentImage( new Bitmap( thisExe.GetManifestResourceStream( "FreeMultiPosteTV.ControlPanel.MediaListControlPanel.Configuration.NormalCellBackground.jpg" ) ), Color.Magenta );
			config.SelectedCellBackgroundImage = new TransparentImage( new Bitmap( thisExe.GetManifestResourceStream( "FreeMultiPosteTV.ControlPanel.MediaListControlPanel.Configuration.SelectedCellBackground.jpg" ) ), Color.Magenta );
			config.NormalProgressBarImage = new TransparentImage( new Bitmap( thisExe.GetManifestResourceStream( "FreeMultiPosteTV.ControlPanel.MediaListControlPanel.Configuration.NormalProgressBarImage.png" ) ), Color.Magenta );
			// The property name and the resource name order their words differently
			// (BackgroundProgressBar versus ProgressBarBackground); the string must match the
			// embedded file name, not the property name.
			config.NormalBackgroundProgressBarImage = new TransparentImage( new Bitmap( thisExe.GetManifestResourceStream( "FreeMultiPosteTV.ControlPanel.MediaListControlPanel.Configuration.NormalProgressBarBackgroundImage.png" ) ), Color.Magenta );
			config.BackgroundImage = new TransparentImage( new Bitmap( thisExe.GetManifestResourceStream( "FreeMultiPosteTV.ControlPanel.MediaListControlPanel.Configuration.BackgroundImage.jpg" ) ), Color.Magenta );
			config.HoverCellBackgroundImage = new TransparentImage( new Bitmap( thisExe.GetManifestResourceStream( "FreeMultiPosteTV.ControlPanel.MediaListControlPanel.Configuration.hoverCellBackground.jpg" ) ), Color.Magenta );
			config.HoverSelectedCellBackgroundImage = new TransparentImage( new Bitmap( thisExe.GetManifestResourceStream( "FreeMultiPosteTV.ControlPanel.MediaListControlPanel.Configuration.hoverSelectedCellBackground.jpg" ) ), Color.Magenta );


			// The background image is on by default, yet BackgroundColor is still filled, so
			// turning UseBackgroundImage off finds a colour rather than null.
			config.UseBackgroundImage = true;
			config.BackgroundColor = new SerializableColor( Color.FromKnownColor( KnownColor.ControlDark ) );
			config.NormalChannelTextColor = new SerializableColor( Color.Black );
			config.SelectedChannelTextColor = new SerializableColor( Color.Black );
			// Channel text is the largest at 12, and it is the only text whose selected state
			// differs, by being bold. TV-show text uses 10, and hours and audience text use 8,
			// with the selected font equal to the normal one.
			config.NormalChannelTextFont = new SerializableFont( "Tahoma", 12, FontStyle.Regular );
			config.SelectedChannelTextFont = new SerializableFont( "Tahoma", 12, FontStyle.Bold );

			config.NormalTvShowTextColor = new SerializableColor( Color.Black );
			config.SelectedTvShowTextColor = new SerializableColor( Color.Black );
			config.NormalTvShowTextFont = new SerializableFont( "Tahoma", 10 );
			config.SelectedTvShowTextFont = new SerializableFont( "Tahoma", 10 );

			config.NormalHoursTextColor = new SerializableColor( Color.Black );
			config.SelectedHoursTextColor = new SerializableColor( Color.Black );
			config.NormalHoursTextFont = new SerializableFont( "Tahoma", 8 );
			config.SelectedHoursTextFont = new SerializableFont( "Tahoma", 8 );

			config.NormalAudienceTextColor = new SerializableColor( Color.FromArgb(255, 128, 0) ); // orange
			config.SelectedAudienceTextColor = new SerializableColor( Color.FromArgb(255, 128, 0) );
			config.NormalAudienceTextFont = new SerializableFont( "Tahoma", 8 );
			config.SelectedAudienceTextFont = new SerializableFont( "Tahoma", 8 );

			// The setter stores any int as given, so this default is the only value this class
			// itself guarantees.
			config.RowHeight = 70;


			return config;
		}


		/// <summary>
		/// Backing fields for the public properties below. They start at null, zero or false and
		/// are filled only by LoadDefault, by deserialization or through the property setters.
		/// </summary>
		private int m_RowHeight;

		/// <summary>
		/// Icon shown when a TV-Show is recorded.
		/// </summary>
		private TransparentImage m_RecordingIcon;

		private TransparentImage m_TVShowIcon;

		private bool m_UseBackgroundImage;
		private SerializableColor m_BackgroundColor;
		private TransparentImage m_BackgroundImage;
		/// <summary>
		/// Cell backgrounds are kept in four separate states: normal, selected, hovered, and
		/// hovered while selected. LoadDefault loads each from its own resource.
		/// </summary>
		private TransparentImage m_NormalCellBackgroundImage;
		private TransparentImage m_SelectedCellBackgroundImage;
		private TransparentImage m_HoverCellBackgroundImage;
		private TransparentImage m_HoverSelectedCellBackgroundImage;
		private TransparentImage m_NormalProgressBarImage;

		private TransparentImage m_NormalBackgroundProgressBarImage;

		/// <summary>
		/// Text styling comes in four groups (channel, audience, TV show and hours), each with a
		/// normal and a selected colour and font. That makes sixteen values, which LoadDefault
		/// fills in full.
		/// </summary>
		private SerializableColor m_NormalChannelTextColor;
		private SerializableColor m_SelectedChannelTextColor;
		private SerializableFont m_NormalChannelTextFont;
		private SerializableFont m_SelectedChannelTextFont;

		private SerializableColor m_NormalAudienceTextColor;
		private SerializableColor m_SelectedAudienceTextColor;
		private SerializableFont m_NormalAudienceTextFont;
		private SerializableFont m_SelectedAudienceTextFont;

		private SerializableColor m_NormalTvShowTextColor;
		private SerializableColor m_SelectedTvShowTextColor;
		private SerializableFont m_NormalTvShowTextFont;
		private SerializableFont m_SelectedTvShowTextFont;

		private SerializableColor m_NormalHoursTextColor;
		private SerializableColor m_SelectedHoursTextColor;
		private SerializableFont m_NormalHoursTextFont;
		private SerializableFont m_SelectedHoursTextFont;


		#region Public properties

		/// <summary>
		/// Every property here is a plain pass-through to its field, with no validation or change
		/// notification. XmlSerializer works through these public get/set pairs, so making one
		/// read-only or removing it drops that setting from saved and loaded files.
		/// </summary>
		public int RowHeight
		{
			get
			{
				return m_RowHeight;
			}
			set
			{
				m_RowHeight = value;
			}
		}

		public TransparentImage RecordingIcon
		{
			get
			{
				return m_RecordingIcon;
			}
			set
			{
				m_RecordingIcon = value;
			}
		}

		public TransparentImage TVShowIcon
		{
			get
			{
				return m_TVShowIcon;
			}
			set
			{
				m_TVShowIcon = value;
			}
		}

		/// <summary>
		/// When true the background image is meant to be used; BackgroundColor is kept alongside it
		/// regardless of this flag.
		/// </summary>
		public bool UseBackgroundImage
		{
			get
			{
				return m_UseBackgroundImage;
			}
			set
			{
				m_UseBackgroundImage = value;
			}
		}

		public SerializableColor BackgroundColor
		{
			get
			{
				return m_BackgroundColor;
			}
			set
			{
				m_BackgroundColor = value;
			}
		}

		public TransparentImage BackgroundImage
		{
			get
			{
				return m_BackgroundImage;
			}
			set
			{
				m_BackgroundImage = value;
			}
		}

		public TransparentImage NormalCellBackgroundImage
		{
			get
			{
				return m_NormalCellBackgroundImage;
			}
			set
			{
				m_NormalCellBackgroundImage = value;
			}
		}

		public TransparentImage SelectedCellBackgroundImage
		{
			get
			{
				return m_SelectedCellBackgroundImage;
			}
			set
			{
				m_SelectedCellBackgroundImage = value;
			}
		}

		public TransparentImage HoverCellBackgroundImage
		{
			get
			{
				return m_HoverCellBackgroundImage;
			}
			set
			{
				m_HoverCellBackgroundImage = value;
			}
		}
		public TransparentImage HoverSelectedCellBackgroundImage {
			get
			{
				return m_HoverSelectedCellBackgroundImage;
			}
			set
			{
				m_HoverSelectedCellBackgroundImage = value;
			}
		}
		public TransparentImage NormalProgressBarImage
		{
			get
			{
				return m_NormalProgressBarImage;
			}
			set
			{
				m_NormalProgressBarImage = value;
			}
		}

		public TransparentImage NormalBackgroundProgressBarImage
		{
			get
			{
				return m_NormalBackgroundProgressBarImage;
			}
			set
			{
				m_NormalBackgroundProgressBarImage = value;
			}
		}

		public SerializableColor NormalChannelTextColor
		{
			get
			{
				return m_NormalChannelTextColor;
			}
			set
			{
				m_NormalChannelTextColor = value;
			}
		}

		public SerializableColor SelectedChannelTextColor
		{
			get
			{
				return m_SelectedChannelTextColor;
			}
			set
			{
				m_SelectedChannelTextColor = value;
			}
		}

		public SerializableFont NormalChannelTextFont
		{
			get
			{
				return m_NormalChannelTextFont;
			}
			set
			{
				m_NormalChannelTextFont = value;
			}
		}

		public SerializableFont SelectedChannelTextFont
		{
			get
			{
				return m_SelectedChannelTextFont;
			}
			set
			{
				m_SelectedChannelTextFont = value;
			}
		}

		public SerializableColor NormalAudienceTextColor
		{
			get
			{
				return m_NormalAudienceTextColor;
			}
			set
			{
				m_NormalAudienceTextColor = value;
			}
		}

		public SerializableColor SelectedAudienceTextColor
		{
			get
			{
				return m_SelectedAudienceTextColor;
			}
			set
			{
				m_SelectedAudienceTextColor = value;
			}
		}

		public SerializableFont NormalAudienceTextFont
		{
			get
			{
				return m_NormalAudienceTextFont;
			}
			set
			{
				m_NormalAudienceTextFont = value;
			}
		}

		public SerializableFont SelectedAudienceTextFont
		{
			get
			{
				return m_SelectedAudienceTextFont;
			}
			set
			{
				m_SelectedAudienceTextFont = value;
			}
		}

		public SerializableColor NormalTvShowTextColor
		{
			get
			{
				return m_NormalTvShowTextColor;
			}
			set
			{
				m_NormalTvShowTextColor = value;
			}
		}

		public SerializableColor SelectedTvShowTextColor
		{
			get
			{
				return m_SelectedTvShowTextColor;
			}
			set
			{
				m_SelectedTvShowTextColor = value;
			}
		}

		public SerializableFont NormalTvShowTextFont
		{
			get
			{
				return m_NormalTvShowTextFont;
			}
			set
			{
				m_NormalTvShowTextFont = value;
			}
		}

		public SerializableFont SelectedTvShowTextFont
		{
			get
			{
				return m_SelectedTvShowTextFont;
			}
			set
			{
				m_SelectedTvShowTextFont = value;
			}
		}

		public SerializableColor NormalHoursTextColor
		{
			get
			{
				return m_NormalHoursTextColor;
			}
			set
			{
				m_NormalHoursTextColor = value;
			}
		}

		public SerializableColor SelectedHoursTextColor
		{
			get
			{
				return m_SelectedHoursTextColor;
			}
			set
			{
				m_SelectedHoursTextColor = value;
			}
		}

		public SerializableFont NormalHoursTextFont
		{
			get
			{
				return m_NormalHoursTextFont;
			}
			set
			{
				m_NormalHoursTextFont = value;
			}
		}

		/// <summary>
		/// A reference property set to null is omitted from the XML by SaveToStream, and loading
		/// that file leaves it null again rather than restoring a default.
		/// </summary>
		public SerializableFont SelectedHoursTextFont
		{
			get
			{
				return m_SelectedHoursTextFont;
			}
			set
			{
				m_SelectedHoursTextFont = value;
			}
		}

		#endregion Public properties


	}
}
