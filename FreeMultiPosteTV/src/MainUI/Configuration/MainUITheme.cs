/*
 * Holds one TransparentImage per icon of the main window and of the media list buttons, 28 in all,
 * each behind a plain get/set property. SaveToStream and LoadFromStream write and read the whole
 * object as XML through XmlSerializer, which goes through the public read-write properties, so
 * every icon property is part of a saved theme. LoadDefault fills every property from a PNG
 * resource that has the same name as the property, and wraps each bitmap as a TransparentImage.
 * The instance holds no other state, so a theme is just these icons.
 */
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Xml.Serialization;
using FreeMultiPosteTV.Utils;

namespace FreeMultiPosteTV.MainUI.Configuration
{
    /// <summary>
    /// Icons of the main window's menus and tool bars and of the media list's buttons, saved and
    /// loaded as XML through XmlSerializer like MediaListControlerTheme.
    /// </summary>
    public class MainUITheme
    {
        #region Serialisation

        /// <summary>
        /// A new XmlSerializer is built on each call. The writer is neither flushed nor closed
        /// here, so the caller owns it and must flush or dispose it before the XML is complete in
        /// the underlying stream.
        /// </summary>
        public static void SaveToStream(StreamWriter sr, MainUITheme config)
        {
            XmlSerializer xs = new XmlSerializer(typeof(MainUITheme));
            xs.Serialize(sr, config);
        }

        /// <summary>
        /// The cast expects the root element that SaveToStream writes. Malformed XML makes
        /// Deserialize throw an InvalidOperationException, which reaches the caller. An icon
        /// element missing from the XML leaves that property null.
        /// </summary>
        public static MainUITheme LoadFromStream(StreamReader sr)
        {
            XmlSerializer xs = new XmlSerializer(typeof(MainUITheme));
            return (MainUITheme)xs.Deserialize(sr);
        }

        /// <summary>
        /// The built-in icons, embedded in the assembly as FreeMultiPosteTV.MainUI.Configuration.NAME.png,
        /// with magenta as their transparent colour.
        /// </summary>
        public static MainUITheme LoadDefault()
        {
            // Each property name is also its resource name. For example, Play is read from
            // FreeMultiPosteTV.MainUI.Configuration.Play.png, so a new icon needs both a property
            // here and an embedded PNG with that name.
            MainUITheme config = new MainUITheme();
            config.AlwaysOnTop = LoadDefaultIcon("AlwaysOnTop");
            config.Close = LoadDefaultIcon("Close");
            config.Forward = LoadDefaultIcon("Forward");
            config.Information = LoadDefaultIcon("Information");
            config.Last = LoadDefaultIcon("Last");
            config.LiveRecord = LoadDefaultIcon("LiveRecord");
            config.LiveRecordPause = LoadDefaultIcon("LiveRecordPause");
            config.MediaGrid = LoadDefaultIcon("MediaGrid");
            config.MediasLists = LoadDefaultIcon("MediasLists");
            config.Mute = LoadDefaultIcon("Mute");
            config.Next = LoadDefaultIcon("Next");
            config.Pause = LoadDefaultIcon("Pause");
            config.Play = LoadDefaultIcon("Play");
            config.Previous = LoadDefaultIcon("Previous");
            config.Rewind = LoadDefaultIcon("Rewind");
            config.StatusBar = LoadDefaultIcon("StatusBar");
            config.Stop = LoadDefaultIcon("Stop");
            config.TVListings = LoadDefaultIcon("TVListings");
            config.ViewMode = LoadDefaultIcon("ViewMode");
            config.EndOfRecording = LoadDefaultIcon("EndOfRecording");
            config.Recordings = LoadDefaultIcon("Recordings");
            config.AddMedia = LoadDefaultIcon("AddMedia");
            config.ModifyMedia = LoadDefaultIcon("ModifyMedia");
            config.DeleteMedia = LoadDefaultIcon("DeleteMedia");
            config.ManageMediaList = LoadDefaultIcon("ManageMediaList");
            config.WatchMedia = LoadDefaultIcon("WatchMedia");
            config.WatchMediaInPiP = LoadDefaultIcon("WatchMediaInPiP");
            config.DetailedTVShow = LoadDefaultIcon("DetailedTVShow");
            return config;
        }

        /// <summary>
        /// GetManifestResourceStream returns null for an unknown name, and the Bitmap constructor
        /// then throws. One missing PNG therefore makes the whole of LoadDefault fail.
        /// </summary>
        private static TransparentImage LoadDefaultIcon(string name)
        {
            Assembly thisExe = Assembly.GetExecutingAssembly();
            Stream stream = thisExe.GetManifestResourceStream("FreeMultiPosteTV.MainUI.Configuration." + name + ".png");
            // The stream is left open because a Bitmap built from a stream needs that stream for
            // the whole life of the bitmap.
            return new TransparentImage(new Bitmap(stream), Color.Magenta);
        }

        #endregion

        /// <summary>
        /// There is one backing field per property. All of them stay null until LoadDefault,
        /// LoadFromStream or a setter fills them.
        /// </summary>
        private TransparentImage m_AlwaysOnTop;
        private TransparentImage m_Close;
        private TransparentImage m_Forward;
        private TransparentImage m_Information;
        private TransparentImage m_Last;
        private TransparentImage m_LiveRecord;
        private TransparentImage m_LiveRecordPause;
        private TransparentImage m_MediaGrid;
        private TransparentImage m_MediasLists;
        private TransparentImage m_Mute;
        private TransparentImage m_Next;
        private TransparentImage m_Pause;
        private TransparentImage m_Play;
        private TransparentImage m_Previous;
        private TransparentImage m_Rewind;
        private TransparentImage m_StatusBar;
        private TransparentImage m_Stop;
        private TransparentImage m_TVListings;
        private TransparentImage m_ViewMode;
        private TransparentImage m_EndOfRecording;
        private TransparentImage m_Recordings;
        private TransparentImage m_AddMedia;
        private TransparentImage m_ModifyMedia;
        private TransparentImage m_DeleteMedia;
        private TransparentImage m_ManageMediaList;
        private TransparentImage m_WatchMedia;
        private TransparentImage m_WatchMediaInPiP;
        private TransparentImage m_DetailedTVShow;

        #region Public properties

        /// <summary>
        /// Every property is a get/set pair with no checks, so null is accepted. Both accessors are
        /// needed for XmlSerializer to write and read the icon.
        /// </summary>
        public TransparentImage AlwaysOnTop
        {
            get { return m_AlwaysOnTop; }
            set { m_AlwaysOnTop = value; }
        }

        public TransparentImage Close
        {
            get { return m_Close; }
            set { m_Close = value; }
        }

        public TransparentImage Forward
        {
            get { return m_Forward; }
            set { m_Forward = value; }
        }

        public TransparentImage Information
        {
            get { return m_Information; }
            set { m_Information = value; }
        }

        public TransparentImage Last
        {
            get { return m_Last; }
            set { m_Last = value; }
        }

        public TransparentImage LiveRecord
        {
            get { return m_LiveRecord; }
            set { m_LiveRecord = value; }
        }

        public TransparentImage LiveRecordPause
        {
            get { return m_LiveRecordPause; }
            set { m_LiveRecordPause = value; }
        }

        public TransparentImage MediaGrid
        {
            get { return m_MediaGrid; }
            set { m_MediaGrid = value; }
        }

        public TransparentImage MediasLists
        {
            get { return m_MediasLists; }
            set { m_MediasLists = value; }
        }

        public TransparentImage Mute
        {
            get { return m_Mute; }
            set { m_Mute = value; }
        }

        public TransparentImage Next
        {
            get { return m_Next; }
            set { m_Next = value; }
        }

        public TransparentImage Pause
        {
            get { return m_Pause; }
            set { m_Pause = value; }
        }

        public TransparentImage Play
        {
            get { return m_Play; }
            set { m_Play = value; }
        }

        public TransparentImage Previous
        {
            get { return m_Previous; }
            set { m_Previous = value; }
        }

        public TransparentImage Rewind
        {
            get { return m_Rewind; }
            set { m_Rewind = value; }
        }

        public TransparentImage StatusBar
        {
            get { return m_StatusBar; }
            set { m_StatusBar = value; }
        }

        public TransparentImage Stop
        {
            get { return m_Stop; }
            set { m_Stop = value; }
        }

        public TransparentImage TVListings
        {
            get { return m_TVListings; }
            set { m_TVListings = value; }
        }

        public TransparentImage ViewMode
        {
            get { return m_ViewMode; }
            set { m_ViewMode = value; }
        }

        public TransparentImage EndOfRecording
        {
            get { return m_EndOfRecording; }
            set { m_EndOfRecording = value; }
        }

        public TransparentImage Recordings
        {
            get { return m_Recordings; }
            set { m_Recordings = value; }
        }

        public TransparentImage AddMedia
        {
            get { return m_AddMedia; }
            set { m_AddMedia = value; }
        }

        public TransparentImage ModifyMedia
        {
            get { return m_ModifyMedia; }
            set { m_ModifyMedia = value; }
        }

        public TransparentImage DeleteMedia
        {
            get { return m_DeleteMedia; }
            set { m_DeleteMedia = value; }
        }

        public TransparentImage ManageMediaList
        {
            get { return m_ManageMediaList; }
            set { m_ManageMediaList = value; }
        }

        public TransparentImage WatchMedia
        {
            get { return m_WatchMedia; }
            set { m_WatchMedia = value; }
        }

        public TransparentImage WatchMediaInPiP
        {
            get { return m_WatchMediaInPiP; }
            set { m_WatchMediaInPiP = value; }
        }

        public TransparentImage DetailedTVShow
        {
            get { return m_DetailedTVShow; }
            set { m_DetailedTVShow = value; }
        }

        #endregion
    }
}
