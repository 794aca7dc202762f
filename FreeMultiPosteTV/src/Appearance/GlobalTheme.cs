/*
 * Holds the active set of UI theme parts (main window, media list, track bar, VLC control and a
 * toolstrip renderer) and moves them to and from a zip archive. The archive holds one XML entry
 * per part plus an optional description text. LoadTheme clears every part and dispatches each
 * archive entry by its uppercased name to a LoadXXX method, which falls back to that part's
 * default on a parse error. Check then fills any part still missing with its default, and
 * ThemeChanged is raised. The toolstrip renderer is built from a type in an assembly that must sit
 * under ToolStripRendererAssembliesPath, with the standard professional renderer used when that
 * fails.
 */
using System;
using System.Collections.Generic;
using System.IO;
using ICSharpCode.SharpZipLib.Zip;
using FreeMultiPosteTV.Log;
using System.Xml.Serialization;
using System.Windows.Forms;
using System.ComponentModel;
namespace FreeMultiPosteTV.Appearance
{
    public class GlobalTheme
    {
        #region Const|Field|Constructors

        /// <summary>
        /// Parameterless callback raised at the end of every LoadTheme call, whether or not the
        /// archive loaded, so listeners can re-read the theme properties.
        /// </summary>
        public delegate void ThemeChangedDelegate();
        private ThemeChangedDelegate m_ThemeChanged;

        public event ThemeChangedDelegate ThemeChanged
        {
            // Synchronized locks on this instance, so concurrent subscribe and unsubscribe calls
            // do not lose each other's handler while the delegate is recombined.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this.m_ThemeChanged = Delegate.Combine(this.m_ThemeChanged, value) as ThemeChangedDelegate;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this.m_ThemeChanged = Delegate.Remove(this.m_ThemeChanged, value) as ThemeChangedDelegate;
            }
        }

        #endregion
        #region Properties

        private string m_ToolStripRendererAssembliesPath;

        public string ToolStripRendererAssembliesPath
        {
            get { return m_ToolStripRendererAssembliesPath; }
            // Converts backslashes to the platform separator: "Renderers\Blue" becomes
            // "Renderers/Blue" on Unix and is unchanged on Windows. Null stays null.
            set { m_ToolStripRendererAssembliesPath = value == null ? null : value.Replace('\\', Path.DirectorySeparatorChar); }
        }

        private string m_CurrentThemeName;

        /// <summary>
        /// After a load this is the zip file name without extension, e.g. "Dark" for
        /// "themes/Dark.zip". ClearTheme sets it to empty, and the load methods use it in log
        /// messages.
        /// </summary>
        public string CurrentThemeName
        {
            get { return m_CurrentThemeName; }
        }

        private string m_Description;

        /// <summary>
        /// Set only when LoadTheme runs with loadDescription true and the archive has a
        /// DESCRIPTION.TXT entry. ClearTheme does not reset it, so otherwise it keeps its previous
        /// value.
        /// </summary>
        public string Description
        {
            get { return m_Description; }
        }

        #endregion
        #region GlobalTheme Management

        /// <summary>
        /// A null name skips the archive read, so every part gets its default through Check, and
        /// ThemeChanged still fires.
        /// </summary>
        public void LoadDefaultTheme()
        {
            this.LoadTheme(null);
        }
        public void LoadTheme(string zipFilename)
        {
            this.LoadTheme(zipFilename, false);
        }
        public void LoadTheme(string zipFilename, bool loadDescription)
        {
            // Clearing first means that parts absent from the archive end up as defaults rather
            // than as leftovers from the previous theme.
            this.ClearTheme();

            if (!String.IsNullOrEmpty(zipFilename))
            {
                ZipEntry zipEntry;
                ZipInputStream zipStream = null;
                try
                {
                    zipStream = new ZipInputStream(File.OpenRead(zipFilename));
                    // The name is set only after the file opens, so a file that cannot be opened
                    // leaves CurrentThemeName empty.
                    this.m_CurrentThemeName = Path.GetFileNameWithoutExtension(zipFilename);
                    while ((zipEntry = zipStream.GetNextEntry()) != null)
                    {
                        if (zipEntry.IsFile)
                        {
                            // The reader wraps the zip input stream, which reads from the current
                            // entry until GetNextEntry moves on, so each reader sees a single
                            // entry's content.
                            StreamReader sr = new StreamReader(zipStream);
                            // Names are matched by uppercasing, so case does not matter. Entries
                            // with any other name are ignored, including ones in subfolders,
                            // because their name includes the folder path.
                            switch (zipEntry.Name.ToUpper())
                            {
                                case "MEDIALISTCONTROLERTHEME.XML":
                                    this.LoadMediaListControlerTheme(sr);
                                    break;
                                case "MAINUITHEME.XML":
                                    this.LoadMainUITheme(sr);
                                    break;
                                case "TOOLSTRIPRENDER.XML":
                                    this.LoadToolStripRenderer(sr);
                                    break;
                                case "TRACKBARTHEME.XML":
                                    this.LoadTrackBarTheme(sr);
                                    break;
                                case "VLCUSERCONTROLTHEME.XML":
                                    this.LoadVLCUserControlTheme(sr);
                                    break;
                                #region DESCRIPTION.TXT
                                case "DESCRIPTION.TXT":
                                    // The description is read only on request, so a plain
                                    // LoadTheme leaves m_Description untouched.
                                    if (loadDescription)
                                    {
                                        this.LoadDescription(sr);
                                    }
                                    break;
                                #endregion
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Any error opening or walking the archive is logged and swallowed. Parts
                    // loaded before the failure are kept, and Check supplies the rest.
                    LogManager.Message(LogManager.MessageLevel.Erreur, string.Format(Messages.ErrorLoadingTheme, zipFilename), ex, typeof(GlobalTheme));
                }
                finally
                {
                    if (zipStream != null)
                    {
                        zipStream.Close();
                    }
                }
            }

            // Runs even after a failure, so each part left null is replaced by its default before
            // listeners are notified.
            this.Check();
            if (this.m_ThemeChanged != null)
            {
                m_ThemeChanged();
            }
        }
        /// <summary>
        /// Reads the rest of the current entry as text. A read error is logged and the previous
        /// description is kept.
        /// </summary>
        private void LoadDescription(StreamReader reader)
        {
            try
            {
                this.m_Description = reader.ReadToEnd();
            }
            catch (Exception exc)
            {
                LogManager.Message(LogManager.MessageLevel.Erreur, string.Format(Messages.ErrorLoadingDescriptionTextFile, this.CurrentThemeName), exc, typeof(GlobalTheme));
            }
        }

        public void SaveTheme(string zipFilename)
        {
            this.SaveTheme(zipFilename, null);
        }
        /// <summary>
        /// Writes DESCRIPTION.TXT first when a description is given, then the five part entries
        /// under the names LoadTheme recognizes, so a saved archive reloads part for part. The
        /// toolstrip Config written is whatever was last stored;
        /// UpdateToolStripRenderInformationConfig copies the live renderer's settings into it.
        /// </summary>
        public void SaveTheme(string zipFilename, string description)
        {
            ZipEntry zipEntry;
            ZipOutputStream zipStream = null;
            StreamWriter sw = null;
            // File.Create overwrites any existing file with that name.
            zipStream = new ZipOutputStream(System.IO.File.Create(zipFilename));

            try
            {
                #region Description
                if (!String.IsNullOrEmpty(description))
                {
                    zipEntry = new ZipEntry("DESCRIPTION.TXT");
                    zipStream.PutNextEntry(zipEntry);
                    sw = new StreamWriter(zipStream);
                    sw.Write(description);
                    // Each writer is flushed before the next PutNextEntry, so its buffered text
                    // lands in its own entry and not in the following one.
                    sw.Flush();
                }
                #endregion

                zipEntry = new ZipEntry("MEDIALISTCONTROLERTHEME.XML");
                zipStream.PutNextEntry(zipEntry);
                sw = new StreamWriter(zipStream);
                ControlPanel.MediaListControlPanel.Configuration.MediaListControlerTheme.SaveToStream(sw, this.m_MediaListControlerTheme);
                sw.Flush();

                zipEntry = new ZipEntry("TRACKBARTHEME.XML");
                zipStream.PutNextEntry(zipEntry);
                sw = new StreamWriter(zipStream);
                XComponent.SliderBar.MACTrackBarSettings.SaveToStream(sw, this.m_MACTrackBarSettings);
                sw.Flush();

                zipEntry = new ZipEntry("VLCUSERCONTROLTHEME.XML");
                zipStream.PutNextEntry(zipEntry);
                sw = new StreamWriter(zipStream);
                VLC.Theme.VLCUserControlTheme.SaveToStream(sw, this.m_VLCUserControlTheme);
                sw.Flush();

                zipEntry = new ZipEntry("TOOLSTRIPRENDER.XML");
                zipStream.PutNextEntry(zipEntry);
                sw = new StreamWriter(zipStream);
                ToolStripRenderInformation.SaveToStream(sw, this.m_ToolStripRenderInformation);
                sw.Flush();

                zipEntry = new ZipEntry("MAINUITHEME.XML");
                zipStream.PutNextEntry(zipEntry);
                sw = new StreamWriter(zipStream);
                FreeMultiPosteTV.MainUI.Configuration.MainUITheme.SaveToStream(sw, this.m_MainUITheme);
                sw.Flush();
            }
            finally
            {
                // Closing the zip output stream finishes the archive's directory and closes the
                // underlying file.
                zipStream.Close();
            }
        }


        /// <summary>
        /// Leaves m_Description and the renderer assemblies path as they are.
        /// </summary>
        private void ClearTheme()
        {
            this.m_ToolStripRenderInformation = null;
            this.m_CurrentThemeName = string.Empty;
            this.m_ToolStripRenderer = null;
            this.m_MainUITheme = null;
            this.m_MediaListControlerTheme=null;
            this.m_VLCUserControlTheme = null;
            this.m_MACTrackBarSettings = null;
        }

        /// <summary>
        /// A null renderer is replaced by GenerateToolStripRenderer(null), which returns the plain
        /// professional renderer while m_ToolStripRenderInformation stays null.
        /// </summary>
        private void Check()
        {
            if (this.m_ToolStripRenderer == null)
            {
                this.m_ToolStripRenderer = this.GenerateToolStripRenderer(null);
            }
            if (this.m_MainUITheme == null)
            {
                this.m_MainUITheme = FreeMultiPosteTV.MainUI.Configuration.MainUITheme.LoadDefault();
            }
            if (this.m_MediaListControlerTheme == null)
            {
                this.m_MediaListControlerTheme = FreeMultiPosteTV.ControlPanel.MediaListControlPanel.Configuration.MediaListControlerTheme.LoadDefault();
            }
            if (this.m_VLCUserControlTheme == null)
            {
                this.m_VLCUserControlTheme = FreeMultiPosteTV.VLC.Theme.VLCUserControlTheme.LoadDefault();
            }
            if (this.m_MACTrackBarSettings == null)
            {
                this.m_MACTrackBarSettings = XComponent.SliderBar.MACTrackBarSettings.LoadDefault();
            }
        }


        #endregion
        #region LoadXXX

        /// <summary>
        /// Each LoadXXX method follows the same pattern: deserialize the entry, and on any
        /// exception log it with the theme name and use that part's default. This way one bad entry
        /// does not stop the other parts from loading.
        /// </summary>
        private void LoadVLCUserControlTheme(StreamReader reader)
        {
            try
            {
                this.m_VLCUserControlTheme = FreeMultiPosteTV.VLC.Theme.VLCUserControlTheme.LoadFromStream(reader);
            }
            catch (Exception exc)
            {
                LogManager.Message(LogManager.MessageLevel.Erreur, string.Format(Messages.ErrorLoadingVLCUserControlThemeFile, this.CurrentThemeName), exc, typeof(GlobalTheme));
                this.m_VLCUserControlTheme = FreeMultiPosteTV.VLC.Theme.VLCUserControlTheme.LoadDefault();
            } 
        }
        private void LoadTrackBarTheme(StreamReader reader)
        {
            try
            {
                this.m_MACTrackBarSettings = XComponent.SliderBar.MACTrackBarSettings.LoadFromStream(reader);
            }
            catch (Exception exc)
            {
                LogManager.Message(LogManager.MessageLevel.Erreur, string.Format(Messages.ErrorLoadingMACTrackBarThemeFile, this.CurrentThemeName), exc, typeof(GlobalTheme));
                this.m_MACTrackBarSettings = XComponent.SliderBar.MACTrackBarSettings.LoadDefault();
            }            
        }

        private void LoadMainUITheme(StreamReader reader)
        {
            try
            {
                this.m_MainUITheme = FreeMultiPosteTV.MainUI.Configuration.MainUITheme.LoadFromStream(reader);
            }
            catch (Exception exc)
            {
                LogManager.Message(LogManager.MessageLevel.Erreur, string.Format(Messages.ErrorLoadingIconsThemeFile, this.CurrentThemeName), exc, typeof(GlobalTheme));
                this.m_MainUITheme = FreeMultiPosteTV.MainUI.Configuration.MainUITheme.LoadDefault();
            }
        }

        private void LoadMediaListControlerTheme(StreamReader xmlStream)
        {
            try
            {
                this.m_MediaListControlerTheme = FreeMultiPosteTV.ControlPanel.MediaListControlPanel.Configuration.MediaListControlerTheme.LoadFromStream(xmlStream);
            }
            catch (Exception exc)
            {
                LogManager.Message(LogManager.MessageLevel.Erreur, string.Format(Messages.ErrorLoadingMediaListThemeFile, this.CurrentThemeName), exc, typeof(GlobalTheme));
                this.m_MediaListControlerTheme = FreeMultiPosteTV.ControlPanel.MediaListControlPanel.Configuration.MediaListControlerTheme.LoadDefault();
            }
        } 

        #endregion
        #region ToolStripRenderer

            /// <summary>
            /// Optional interface for a loaded renderer that has its own settings.
            /// GenerateToolStripRenderer calls LoadConfig with the stored bytes, or
            /// LoadDefaultConfig when there are none. UpdateToolStripRenderInformationConfig calls
            /// SaveConfig to capture the settings.
            /// </summary>
            public interface IParamToolStripRenderer : INotifyPropertyChanged
            {
                void    LoadDefaultConfig();
                void    LoadConfig(Stream s);
                void    SaveConfig(Stream s);
                Control GetConfigurator();
            }

            /// <summary>
            /// XML-serialized description of the renderer to build: an assembly file name relative
            /// to ToolStripRendererAssembliesPath, a type name inside that assembly, and the
            /// renderer's settings bytes.
            /// </summary>
            public class ToolStripRenderInformation
            {
                private string m_AssemblyShortFileName;
                private string m_Type;
                private byte[] m_Config;

                public string AssemblyShortFileName
                {
                    get { return m_AssemblyShortFileName; }
                    set { m_AssemblyShortFileName = value; }
                }

                public string Type
                {
                    get { return m_Type; }
                    set { m_Type = value; }
                }

                /// <summary>
                /// Raw bytes are kept out of the XML and carried by ConfigAsBase64 instead.
                /// </summary>
                [XmlIgnore]
                public byte[] Config
                {
                    get { return m_Config; }
                    set { m_Config = value; }
                }

                /// <summary>
                /// Serialized as the Config element, e.g. bytes {1,2,3} are written as "AQID". A
                /// null array is omitted, and an empty or missing value reads back as null. Text
                /// that is not valid base64 throws during deserialization.
                /// </summary>
                [XmlElement("Config")]
                public string ConfigAsBase64
                {
                    get
                    {
                        if (m_Config == null)
                        {
                            return null;
                        }
                        return Convert.ToBase64String(m_Config);
                    }
                    set
                    {
                        if (string.IsNullOrEmpty(value))
                        {
                            m_Config = null;
                            return;
                        }
                        m_Config = Convert.FromBase64String(value);
                    }
                }

                #region Serialisation
                /// <summary>
                /// Throws on malformed XML; LoadToolStripRenderer catches this.
                /// </summary>
                public static ToolStripRenderInformation LoadFromStream(StreamReader sr)
                {
                    ToolStripRenderInformation config;
                    XmlSerializer xs = new XmlSerializer(typeof(ToolStripRenderInformation));

                    config = (ToolStripRenderInformation)xs.Deserialize(sr);

                    return config;
                }

                public static void SaveToStream(StreamWriter sr, ToolStripRenderInformation config)
                {
                    XmlSerializer xs = new XmlSerializer(typeof(ToolStripRenderInformation));
                    xs.Serialize(sr, config);
                }
                #endregion
            }

            /// <summary>
            /// On a parse failure an empty description is used. Building from it throws at
            /// Path.Combine because the file name is null, so the professional renderer is used.
            /// The renderer is rebuilt here, so Check only supplies one when no TOOLSTRIPRENDER.XML
            /// entry was read.
            /// </summary>
            private void LoadToolStripRenderer(StreamReader xmlStream)
            {
                try
                {
                    this.m_ToolStripRenderInformation = ToolStripRenderInformation.LoadFromStream(xmlStream);
                }
                catch (Exception exc)
                {
                    LogManager.Message(LogManager.MessageLevel.Erreur, string.Format(Messages.ErrorLoadingToolStripRenderer, this.CurrentThemeName), exc, typeof(GlobalTheme));
                    this.m_ToolStripRenderInformation = new ToolStripRenderInformation();
                }

                this.m_ToolStripRenderer = this.GenerateToolStripRenderer(this.m_ToolStripRenderInformation);
            }

            private ToolStripRenderInformation m_ToolStripRenderInformation;

            private ToolStripRenderer m_ToolStripRenderer;

            /// <summary>
            /// Shared renderer for this theme; GetUniqueToolStripRenderer builds a separate
            /// instance instead.
            /// </summary>
            public ToolStripRenderer ToolStripRenderer
            {
                get
                {
                    return this.m_ToolStripRenderer;
                }
            }

            /// <summary>
            /// Replaces the renderer description and rebuilds the shared renderer. ThemeChanged is
            /// not raised here.
            /// </summary>
            internal void SetToolStripRenderInformation(ToolStripRenderInformation ti)
            {
                this.m_ToolStripRenderInformation = ti;
                this.m_ToolStripRenderer = this.GenerateToolStripRenderer(this.m_ToolStripRenderInformation);
            }

            /// <summary>
            /// Copies the live renderer's current settings into the stored description, so a
            /// following SaveTheme writes them. It does nothing when the renderer does not
            /// implement IParamToolStripRenderer, as with the default professional renderer.
            /// </summary>
            internal void UpdateToolStripRenderInformationConfig()
            {
                IParamToolStripRenderer tsr = this.m_ToolStripRenderer as IParamToolStripRenderer;
                if (tsr != null)
                {
                    MemoryStream ms = new MemoryStream();
                    tsr.SaveConfig(ms);
                    this.m_ToolStripRenderInformation.Config = ms.ToArray();
                }
            }

            /// <summary>
            /// The parameter shadows the field with the same name, and only the argument is read.
            /// Null gives a plain ToolStripProfessionalRenderer and skips the config step.
            /// </summary>
            private ToolStripRenderer GenerateToolStripRenderer(ToolStripRenderInformation m_ToolStripRenderInformation)
            {
                if (m_ToolStripRenderInformation == null)
                {
                    return new ToolStripProfessionalRenderer();
                }

                ToolStripRenderer res;
                try
                {
                    string assemblyFilename =Path.Combine(this.ToolStripRendererAssembliesPath, m_ToolStripRenderInformation.AssemblyShortFileName);
                    // Rejects names that resolve outside the renderer folder, such as
                    // "..\Other.dll". The exception reaches the catch below like any other load
                    // failure.
                    if (!IsInsideFolder(this.ToolStripRendererAssembliesPath, assemblyFilename))
                    {
                        throw new ArgumentException(assemblyFilename);
                    }
                    // CreateInstanceFrom loads the assembly from that file and creates the named
                    // type through its parameterless constructor. A type that is not a
                    // ToolStripRenderer fails the cast and also falls back.
                    object o = Activator.CreateInstanceFrom(assemblyFilename, m_ToolStripRenderInformation.Type).Unwrap();
                    res = (ToolStripRenderer)o;
                }
                catch(Exception exc)
                {
                    LogManager.Message(LogManager.MessageLevel.Erreur, string.Format(Messages.ErrorLoadingAssemblyToolStripRenderer, this.CurrentThemeName), exc, typeof(GlobalTheme));
                    res = new ToolStripProfessionalRenderer();
                }

                // The settings step applies to both a loaded renderer and a fallback one, but only
                // a renderer implementing IParamToolStripRenderer receives the bytes.
                IParamToolStripRenderer tsr = res as IParamToolStripRenderer;
                if (tsr != null)
                {
                    if (m_ToolStripRenderInformation.Config != null)
                    {
                        tsr.LoadConfig(new MemoryStream(m_ToolStripRenderInformation.Config));
                    }
                    else
                    {
                        tsr.LoadDefaultConfig();
                    }
                }
                return res;
            }


            /// <summary>
            /// Each call returns a new instance, for a caller that must not share the renderer held
            /// in ToolStripRenderer.
            /// </summary>
            public ToolStripRenderer GetUniqueToolStripRenderer()
            {               
                return this.GenerateToolStripRenderer(this.m_ToolStripRenderInformation);
            }

            /// <summary>
            /// Resolves both paths to full form and tests for a prefix match that ignores case. The
            /// trailing separator stops a sibling folder from matching: base "C:\App\Renderers"
            /// becomes "C:\App\Renderers\", so "C:\App\RenderersOld\x.dll" is rejected while
            /// "C:\App\Renderers\sub\x.dll" passes.
            /// </summary>
            private static bool IsInsideFolder(string baseFolder, string fileName)
            {
                string fullBase = Path.GetFullPath(Path.Combine(baseFolder, "."));
                if (!fullBase.EndsWith(Path.DirectorySeparatorChar.ToString()))
                {
                    fullBase += Path.DirectorySeparatorChar;
                }
                string fullName = Path.GetFullPath(fileName);
                return fullName.StartsWith(fullBase, StringComparison.OrdinalIgnoreCase);
            }



        #endregion
        #region Themes

        /// <summary>
        /// Each part below is null until the first LoadTheme, and after every load Check fills it
        /// if it is missing. The properties return the stored instances directly.
        /// </summary>
        private FreeMultiPosteTV.ControlPanel.MediaListControlPanel.Configuration.MediaListControlerTheme m_MediaListControlerTheme;

        public FreeMultiPosteTV.ControlPanel.MediaListControlPanel.Configuration.MediaListControlerTheme MediaListControlerTheme
        {
            get { return this.m_MediaListControlerTheme; }
        }

        private FreeMultiPosteTV.MainUI.Configuration.MainUITheme m_MainUITheme;

        public FreeMultiPosteTV.MainUI.Configuration.MainUITheme MainUITheme
        {
            get { return this.m_MainUITheme; }
        }

        private XComponent.SliderBar.MACTrackBarSettings m_MACTrackBarSettings;

        public XComponent.SliderBar.MACTrackBarSettings MACTrackBarTheme
        {
            get { return this.m_MACTrackBarSettings; }
        }

        private FreeMultiPosteTV.VLC.Theme.VLCUserControlTheme m_VLCUserControlTheme;

        public FreeMultiPosteTV.VLC.Theme.VLCUserControlTheme VLCUserControlTheme
        {
            get { return this.m_VLCUserControlTheme; }
        }
 
        #endregion


    }
}
