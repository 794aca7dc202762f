/*
 * Keeps the look of a trackbar as four style and size values and four colours, each with a
 * default, and reads or writes it as XML with XmlSerializer. Every property setter stores its
 * value and then raises PropertyChanged with the property's own name. A subscriber can therefore
 * follow each change as it happens. LoadDefault and the constructor give the same values.
 */
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;
using FreeMultiPosteTV.Utils;

namespace XComponent.SliderBar
{
	/// <summary>
	/// Border drawn around a MACTrackBar.
	/// </summary>
	public enum MACBorderStyle
	{
		None,
		Solid,
		Dashed,
		Dotted,
		Inset,
		Outset
	}

	/// <summary>
	/// Look of the MACTrackBar (the TRACKBARTHEME.XML part of a theme), XML-serializable; each
	/// change is notified so the theme creator's preview follows it.
	/// </summary>
	public class MACTrackBarSettings : INotifyPropertyChanged
	{
		/// <summary>
		/// These initialisers are the whole default set. LoadDefault only constructs an instance,
		/// and XmlSerializer also starts from a new instance, so a property missing from the XML
		/// keeps the value given here.
		/// </summary>
		private MACBorderStyle m_BorderStyle = MACBorderStyle.None;
		private TickStyle m_TextTickStyle = TickStyle.None;
		private TickStyle m_TickStyle = TickStyle.None;
		private int m_TrackerHeight = 14;
		private int m_TrackerWidth = 8;
		private int m_TrackLineHeight = 3;
		private SerializableColor m_TextColor = new SerializableColor(Color.Black);
		private SerializableColor m_TickColor = new SerializableColor(Color.DarkGray);
		private SerializableColor m_TrackerColor = new SerializableColor(Color.SteelBlue);
		private SerializableColor m_TrackLineColor = new SerializableColor(Color.Gray);

		/// <summary>
		/// Each call returns a new instance, so changing one result never affects another.
		/// </summary>
		public static MACTrackBarSettings LoadDefault()
		{
			return new MACTrackBarSettings();
		}

		/// <summary>
		/// Any handler subscribed before this call is not on the result, because it is a new
		/// object. Malformed XML, or a root element other than MACTrackBarSettings, makes
		/// Deserialize throw an InvalidOperationException.
		/// </summary>
		public static MACTrackBarSettings LoadFromStream(StreamReader sr)
		{
			XmlSerializer xs = new XmlSerializer(typeof(MACTrackBarSettings));
			return (MACTrackBarSettings)xs.Deserialize(sr);
		}

		/// <summary>
		/// The writer is left open and unflushed for the caller.
		/// </summary>
		public static void SaveToStream(StreamWriter sw, MACTrackBarSettings settings)
		{
			// Only the public read/write properties are written. The PropertyChanged event and its
			// subscribers are not part of the XML.
			XmlSerializer xs = new XmlSerializer(typeof(MACTrackBarSettings));
			xs.Serialize(sw, settings);
		}

		public MACBorderStyle BorderStyle
		{
			get { return m_BorderStyle; }
			// The event is raised even when the new value equals the old one, and no value is
			// checked. The same holds for every setter below.
			set { m_BorderStyle = value; OnPropertyChanged("BorderStyle"); }
		}

		/// <summary>
		/// Where the tick values are written.
		/// </summary>
		public TickStyle TextTickStyle
		{
			get { return m_TextTickStyle; }
			set { m_TextTickStyle = value; OnPropertyChanged("TextTickStyle"); }
		}

		public TickStyle TickStyle
		{
			get { return m_TickStyle; }
			set { m_TickStyle = value; OnPropertyChanged("TickStyle"); }
		}

		/// <summary>
		/// Sizes are stored as given: zero or negative values are accepted without a check.
		/// </summary>
		public int TrackerHeight
		{
			get { return m_TrackerHeight; }
			set { m_TrackerHeight = value; OnPropertyChanged("TrackerHeight"); }
		}

		public int TrackerWidth
		{
			get { return m_TrackerWidth; }
			set { m_TrackerWidth = value; OnPropertyChanged("TrackerWidth"); }
		}

		public int TrackLineHeight
		{
			get { return m_TrackLineHeight; }
			set { m_TrackLineHeight = value; OnPropertyChanged("TrackLineHeight"); }
		}

		public SerializableColor TextColor
		{
			get { return m_TextColor; }
			set { m_TextColor = value; OnPropertyChanged("TextColor"); }
		}

		public SerializableColor TickColor
		{
			get { return m_TickColor; }
			set { m_TickColor = value; OnPropertyChanged("TickColor"); }
		}

		public SerializableColor TrackerColor
		{
			get { return m_TrackerColor; }
			set { m_TrackerColor = value; OnPropertyChanged("TrackerColor"); }
		}

		public SerializableColor TrackLineColor
		{
			get { return m_TrackLineColor; }
			set { m_TrackLineColor = value; OnPropertyChanged("TrackLineColor"); }
		}

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// With no subscriber this does nothing. The name passed is the literal written in each
		/// setter, so a renamed property needs its string renamed too.
		/// </summary>
		private void OnPropertyChanged(string name)
		{
			if (PropertyChanged != null)
				PropertyChanged(this, new PropertyChangedEventArgs(name));
		}
	}
}
