/*
 * Keeps media lists as XML files with the ".fxml" extension in the configured media list folder,
 * one file per list, written and read with XmlSerializer. Every list name becomes a path through
 * ComputeFileName, and each load or save ends in PrepareMediaList, which rebuilds Media from disk
 * for folder-based lists. The static events fire only after the file work has succeeded, so
 * subscribers see the new state on disk. Helpers edits and searches a list's Media array in memory
 * and does not touch the files.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using System.IO;
using FreeMultiPosteTV.MediaManager.Configuration;
using System.Xml.XPath;
using FreeMultiPosteTV.Utils;

using System.Collections;
using FreeMultiPosteTV.Log;

namespace FreeMultiPosteTV.MediaManager
{
    public static class MediaManager
    {
        #region Events

        public delegate void MediaListNameChangedDelegate(MediaList mediaList, string newName, string oldName);
        /// <summary>
        /// Raised by ChangeMediaListName and UpdateMediaListWithNewName once the new file exists
        /// and the old one is deleted; newName is the converted InternalFileName, not the raw name
        /// the caller typed.
        /// </summary>
        public static event MediaListNameChangedDelegate MediaListNameChanged;

        public delegate void MediaListDeletedDelegate(MediaList mediaList);
        /// <summary>
        /// Raised only by the public DeleteMediaList(MediaList); the private string overload used
        /// during renames and rewrites deletes silently.
        /// </summary>
        public static event MediaListDeletedDelegate MediaListDeleted;

        /// <summary>
        /// Raised once at the end of UpdateAllMediaLists, with typeof(MediaManager) as sender
        /// because the class is static.
        /// </summary>
        public static event EventHandler AllMediaListsUpdated;

        /// <summary>
        /// Raised by UpdateMediaList and UpdateMediaListWithNewName, with typeof(MediaManager) as
        /// sender.
        /// </summary>
        public static event EventHandler MediaListUpdated;
        #endregion

        #region Private Methods

        #region MediaList creation/update/delete/get

        /// <summary>
        /// Writes m to a new file named from the converted name and throws
        /// Messages.MediaNameAlreadyExists if that file is already there. InternalFileName is set
        /// only after the file has opened, so a clash leaves it unchanged. PrepareMediaList is not
        /// called here, so callers run it themselves.
        /// </summary>
        private static void CreateMediaList(MediaList m, string name)
        {
            // A null Media becomes an empty array, so code that loops over Media never has to
            // check for null.
            if (m.Media == null)
                m.Media = new MediaListMedia[0];

            if (!Directory.Exists(Configuration.Configuration.Instance.MediaListPath))
                Directory.CreateDirectory(Configuration.Configuration.Instance.MediaListPath);

            string convertedName = UsefulMethods.ConvertToFileName(name);
            // From here on, name holds the full path, while convertedName keeps the converted
            // name alone.
            name = ComputeFileName(convertedName);
                        
            FileStream fs = null;
            try
            {
                // The explicit check gives a readable message; FileMode.CreateNew below would
                // still throw if a file appeared after this check.
                if (File.Exists(name))
                    throw new Exception(Messages.MediaNameAlreadyExists);

                fs = new FileStream(name, FileMode.CreateNew);
                m.InternalFileName = convertedName;
                XmlSerializer ser = new XmlSerializer(typeof(MediaList));
                ser.Serialize(fs, m);
            }
            finally
            {
                // Closes the stream even when serialization throws.
                if (fs != null)
                    fs.Close();
            }

        }

        /// <summary>
        /// Returns a list with an empty Media array that is already saved under the converted name.
        /// </summary>
        public static MediaList CreateMediaList(string name)
        {
            MediaList m = new MediaList();
            CreateMediaList(m, name);
            return m;
        }

        /// <summary>
        /// The new file is written before the old one is deleted, so on a name clash the exception
        /// leaves the old file and InternalFileName untouched. A newName that converts to the
        /// current name also counts as a clash and throws.
        /// </summary>
        public static void ChangeMediaListName(MediaList mediaList, string newName)
        {
            // Captured before CreateMediaList overwrites InternalFileName with the new converted
            // name.
            string oldName = mediaList.InternalFileName;
            CreateMediaList(mediaList, newName);
            // The string overload is used so that MediaListDeleted is not raised for a rename.
            DeleteMediaList(oldName);
            if (MediaListNameChanged != null)
                MediaListNameChanged.Invoke(mediaList, mediaList.InternalFileName, oldName);
        }

        /// <summary>
        /// File.Delete does not throw for a missing file, so the event is still raised when the
        /// file is already gone.
        /// </summary>
        public static void DeleteMediaList(MediaList mediaList)
        {
            
            DeleteMediaList(mediaList.InternalFileName);
            if (MediaListDeleted != null)
                MediaListDeleted.Invoke(mediaList);
        }

        

        /// <summary>
        /// Makes the folder match mediaLists. Each list is rewritten (its file deleted, then
        /// created again) and prepared, and then every .fxml file not named in the set is deleted.
        /// An exception while rewriting a list escapes before the cleanup and before the event.
        /// </summary>
        public static void UpdateAllMediaLists(List<MediaList> mediaLists)
        {
            
            List<string> listFilePaths = new List<string>();
            string mlFileName;
            foreach (MediaList ml in mediaLists)
            {
                // The path comes from the stored name, and the same path is recorded below for the
                // cleanup pass.
                mlFileName = ComputeFileName(ml.InternalFileName);
                //on delete si existe deja
                if (File.Exists(mlFileName))
                    DeleteMediaList(ml.InternalFileName);

                //on recree
                CreateMediaList(ml, ml.InternalFileName);
                // Runs after the write, so the file holds Media as passed in, while a folder-based
                // list in memory is refilled from its folder.
                PrepareMediaList(ml);
                //gestion deletion list
                listFilePaths.Add(Path.GetFileName(mlFileName).ToLower());
            }

            string[] mlFiles = Directory.GetFiles(Configuration.Configuration.Instance.MediaListPath, "*.fxml");
            foreach (string mlFile in mlFiles)
            {
                if (!listFilePaths.Contains(Path.GetFileName(mlFile).ToLower()))
                {
                    try
                    {
                        // A file that cannot be deleted is logged and left in place; the loop goes
                        // on and the event is still raised.
                        File.Delete(mlFile);
                    }
                    catch (Exception exc)
                    {
                        LogManager.Message(LogManager.MessageLevel.Erreur, string.Format(Messages.UnableToDeleteMediaList, mlFile), exc, typeof(MediaManager));
                    }
                }
            }

            if (AllMediaListsUpdated != null)
                AllMediaListsUpdated.Invoke(typeof(MediaManager), EventArgs.Empty);
        }

        /// <summary>
        /// Loads every list named in the folder, in the order GetMediaListsNames returns. A file
        /// that fails to load is logged and left out, so the result can be shorter than the number
        /// of files.
        /// </summary>
        public static List<MediaList> GetMediaLists()
        {
            
            List<MediaList> mediaLists = new List<MediaList>();
            string[] mlNames = GetMediaListsNames();
            string mlNameNoExt;
            foreach (string mlFile in mlNames)
            {
                mlNameNoExt = Path.GetFileNameWithoutExtension(mlFile);
                try
                {
                    mediaLists.Add(GetMediaList(mlNameNoExt));
                }
                catch (Exception exc)
                {
                    LogManager.Message(LogManager.MessageLevel.Erreur, string.Format(Messages.CannotLoadMediaList, mlFile), exc, typeof(MediaManager));
                }
            }

            return mediaLists;
        }

        public static string[] GetMediaListsNames()
        { 
            string[] icons;
            return GetMediaListsNames(false, out icons);
        }

        /// <summary>
        /// The icons array lines up index for index with the returned names; an entry is null when
        /// the file has no Image node there or could not be read.
        /// </summary>
        public static string[] GetMediaListsNames(out string[] icons)
        {
            return GetMediaListsNames(true,out icons);
        }

        /// <summary>
        /// Creates the folder if it is missing. If that fails, it logs at ErreurGrave and returns
        /// an empty array, and icons stays null even when wantIcons is true.
        /// </summary>
        private static string[] GetMediaListsNames(bool wantIcons, out string[] icons)
        {
            bool dontWork = false;
            icons = null;

            // on regarde si le dossier existe
            if (!Directory.Exists(Configuration.Configuration.Instance.MediaListPath))
            {
                try
                {
                    Directory.CreateDirectory(Configuration.Configuration.Instance.MediaListPath);
                }
                catch (Exception exc)
                {
                    LogManager.Message(LogManager.MessageLevel.ErreurGrave, Messages.CannotCreateMediasDirectory, exc, typeof(MediaManager));
                    dontWork = true;
                }
            }

            string[] mlNames;
            if (!dontWork)
            {
                XmlDocument doc = null;

                // Names hold full paths until the loop below cuts each one down to a bare name.
                mlNames = Directory.GetFiles(Configuration.Configuration.Instance.MediaListPath, "*.fxml");

                if (wantIcons)
                {
                    icons = new string[mlNames.Length];
                    // One XmlDocument is reused for every file; each Load replaces its content.
                    doc = new XmlDocument();
                }

                
                for (int i = 0; i < mlNames.Length; i++)
                {
                    if (wantIcons)
                    {
                        try
                        {
                            doc.Load(mlNames[i]);
                            // Takes the root's second child node as the icon only when that node
                            // is named Image; any other node gives null.
                            XmlNode childNode = doc.DocumentElement.ChildNodes[1];
                            if (childNode.Name == "Image")
                                icons[i] = childNode.InnerText;
                            else
                                icons[i] = null;
                        }
                        catch (Exception exc)
                        {
                            // On failure icons[i] keeps its default null, and the name is still
                            // returned.
                            LogManager.Message(LogManager.MessageLevel.Erreur, string.Format(Messages.CannotLoadMediaList, mlNames[i]), exc, typeof(MediaManager));
                        }
                    }
                    // The full path becomes the bare list name, e.g. "C:\Lists\Films.fxml" becomes
                    // "Films", which ComputeFileName turns back into the path.
                    mlNames[i] = Path.GetFileNameWithoutExtension(mlNames[i]);
                }
            }
            else
                mlNames = new string[0];

            return mlNames;
        }

        public static MediaList GetMediaList(string listName)
        {
            return GetMediaListGeneric(listName);
        }

        /// <summary>
        /// FileMode.Open throws when the file is missing, and deserialization errors also reach the
        /// caller; GetMediaLists catches and logs both.
        /// </summary>
        private static MediaList GetMediaListGeneric(string listName)
        {
            MediaList ml;
            
            string fileName = ComputeFileName(listName);
            FileStream fs = null;
            try
            {
                fs = new FileStream(fileName, FileMode.Open);
                XmlSerializer ser = new XmlSerializer(typeof(MediaList));
                ml = (MediaList)ser.Deserialize(fs);
            }
            finally
            {
                if (fs != null)
                    fs.Close();
            }

            // Same empty-array rule as CreateMediaList, for files saved without Media elements.
            if (ml.Media == null)
                ml.Media = new MediaListMedia[0];
            // The requested name replaces whatever name the file stored, so the list stays tied to
            // the file it was read from.
            ml.InternalFileName = listName;
            // For folder-based lists this replaces the stored Media with the files found now.
            PrepareMediaList(ml);
            return ml;
        }

        /// <summary>
        /// Builds a MediaList by reading each element through XPath instead of XmlSerializer. Any
        /// missing element leaves the field at its default through GetNodeValue, and a bad enum or
        /// number text throws.
        /// </summary>
        private static MediaList GetMediaListFast(string listName)
        {
            
            MediaList ml = new MediaList();
            
            string fileName = ComputeFileName(listName);
            List<MediaListMedia> mediaListMedia = new List<MediaListMedia>();
            XmlDocument doc = new XmlDocument();
            doc.Load(fileName);
            XPathNavigator xPathNav = doc.CreateNavigator();
            XPathNavigator subNode;

            XPathNodeIterator subNodeIter;
            XmlNamespaceManager nsmgr = UsefulMethods.CreateNamespaceManager(doc);
            // XPath 1.0 has no default namespace for names without a prefix, so "dn" is bound to
            // the document's default namespace so that the paths below match its elements.
            nsmgr.AddNamespace("dn", nsmgr.DefaultNamespace);
            
            ml.InternalFileName = GetNodeValue<string>(xPathNav, "/dn:MediaList/dn:InternalFileName", ml.InternalFileName, nsmgr);    
            ml.Image = GetNodeValue<string>(xPathNav, "/dn:MediaList/dn:Image", ml.Image, nsmgr);
            ml.Type = GetNodeValue<MediaListType>(xPathNav, "/dn:MediaList/dn:Type", ml.Type, nsmgr);
            
            if ((subNode = xPathNav.SelectSingleNode("/dn:MediaList/dn:MediaFromFolder", nsmgr)) != null)
            {
                ml.MediaFromFolder = new MediaListMediaFromFolder();
                ml.MediaFromFolder.AllSubFolders = GetNodeValue<bool>(subNode, "dn:AllSubFolders", ml.MediaFromFolder.AllSubFolders, nsmgr);
                ml.MediaFromFolder.FolderPath = GetNodeValue<string>(subNode, "dn:FolderPath", ml.MediaFromFolder.FolderPath, nsmgr);
                ml.MediaFromFolder.Filters = GetNodeValue<string>(subNode, "dn:Filters", ml.MediaFromFolder.Filters, nsmgr);
                // Order is read from its own node and its fields are written into the Order object
                // that MediaListMediaFromFolder already holds.
                subNode = xPathNav.SelectSingleNode("/dn:MediaList/dn:MediaFromFolder/dn:Order", nsmgr);
                ml.MediaFromFolder.Order.SortDirection = GetNodeValue<MediaListMediaFromFolderOrderSortDirection>(subNode, "dn:SortDirection", ml.MediaFromFolder.Order.SortDirection, nsmgr);
                ml.MediaFromFolder.Order.Value = GetNodeValue<OrderType>(subNode, "dn:Value", ml.MediaFromFolder.Order.Value, nsmgr);
                
                subNode = xPathNav.SelectSingleNode("/dn:MediaList/dn:MediaFromFolder/dn:MediaResource", nsmgr);
                if (subNode != null)
                {
                    ml.MediaFromFolder.MediaResource = new MediaListMediaFromFolderMediaResource();
                    ml.MediaFromFolder.MediaResource.Type = GetNodeValue<MediaListMediaFromFolderMediaResourceType>(subNode,"dn:Type",ml.MediaFromFolder.MediaResource.Type,nsmgr);
                    ml.MediaFromFolder.MediaResource.Value = GetNodeValue<string>(subNode,"dn:Value",ml.MediaFromFolder.MediaResource.Value,nsmgr);
                }
            }

            // Each Media element becomes one MediaListMedia, kept in document order.
            subNodeIter = xPathNav.Select("/dn:MediaList/dn:Media",nsmgr);
            while (subNodeIter.MoveNext())
            {
                MediaListMedia m = new MediaListMedia();
                XPathNavigator localNode = subNodeIter.Current;
                m.AudioTrack = GetNodeValue<string>(localNode,"dn:AudioTrack",m.AudioTrack,nsmgr);
                m.Channel = GetNodeValue<int>(localNode, "dn:Channel", m.Channel, nsmgr);
                m.Deinterlace = GetNodeValue<MediaListMediaDeinterlace>(localNode, "dn:Deinterlace", m.Deinterlace, nsmgr);
                m.DeinterlaceSpecified = GetNodeValue<bool>(localNode, "dn:DeinterlaceSpecified", m.DeinterlaceSpecified, nsmgr);
                m.Description = GetNodeValue<string>(localNode, "dn:Description", m.Description, nsmgr);
                m.Image = GetNodeValue<string>(localNode, "dn:Image", m.Image, nsmgr);
                m.Language = GetNodeValue<string>(localNode, "dn:Language", m.Language, nsmgr);
                m.Name = GetNodeValue<string>(localNode, "dn:Name", m.Name, nsmgr);
                m.Type = GetNodeValue<MediaListMediaType>(localNode, "dn:Type", m.Type, nsmgr);
                m.VideoRecordingProfileName = GetNodeValue<string>(localNode, "dn:VideoRecordingProfileName", m.VideoRecordingProfileName, nsmgr);
                
                subNode = localNode.SelectSingleNode("dn:MediaResource", nsmgr);
                if (subNode != null)
                {
                    m.MediaResource = new MediaListMediaMediaResource();
                    m.MediaResource.Type = GetNodeValue<MediaListMediaMediaResourceType>(subNode,"dn:Type",m.MediaResource.Type,nsmgr);
                    m.MediaResource.Value = GetNodeValue<string>(subNode, "dn:Value", m.MediaResource.Value, nsmgr);
                }

                subNode = localNode.SelectSingleNode("dn:Crop", nsmgr);
                if (subNode != null)
                {
                    m.Crop = new MediaListMediaCrop();
                    m.Crop.Bottom = GetNodeValue<int>(subNode, "dn:Bottom", m.Crop.Bottom, nsmgr);
                    m.Crop.Top = GetNodeValue<int>(subNode, "dn:Top", m.Crop.Top, nsmgr);
                    m.Crop.Right = GetNodeValue<int>(subNode, "dn:Right", m.Crop.Right, nsmgr);
                    m.Crop.Left = GetNodeValue<int>(subNode, "dn:Left", m.Crop.Left, nsmgr);
                }

                mediaListMedia.Add(m);

            }
            
            ml.Media = mediaListMedia.ToArray();
            // As in GetMediaListGeneric, the requested name overrides the name the file stored.
            ml.InternalFileName = listName;
            PrepareMediaList(ml);
            return ml;
        }

        /// <summary>
        /// Returns defaultValue when p selects nothing. Enums are parsed by member name with
        /// Enum.Parse, which is case-sensitive and throws on an unknown name. Other types use
        /// ValueAs with XML Schema rules, e.g. "true" gives true and "12" gives 12.
        /// </summary>
        private static T GetNodeValue<T>(XPathNavigator xPathNav, string p, T defaultValue, XmlNamespaceManager nsmgr)
        {
            XPathNavigator nav = xPathNav.SelectSingleNode(p, nsmgr);
            if (nav == null)
                return defaultValue;
            else
            {
                if (typeof(T).IsEnum)
                    return (T)Enum.Parse(typeof(T), nav.Value);
                else
                    return (T)nav.ValueAs(typeof(T));
            }
        }

        /// <summary>
        /// Appends the extension rather than replacing one, e.g. folder "C:\Lists" and name "Films"
        /// give "C:\Lists\Films.fxml".
        /// </summary>
        private static string ComputeFileName(string name)
        {
            return  Path.Combine(Configuration.Configuration.Instance.MediaListPath, name) + ".fxml";
        }

        private static void DeleteMediaList(string name)
        {
            
            // Raises no event; only the public overload does.
            File.Delete(ComputeFileName(name));
        }

        #endregion

        #region Images

        /// <summary>
        /// Resolves imageName against MediaImagesPath and returns null for a null or empty name or
        /// for any load error. Image.FromFile keeps the file locked until the caller disposes the
        /// image.
        /// </summary>
        public static System.Drawing.Image LoadImage(string imageName)
        {
            if (String.IsNullOrEmpty(imageName))
                return null;
            
            System.Drawing.Image ret = null;
            string path = Path.Combine(Configuration.Configuration.Instance.MediaImagesPath, imageName);
            try
            {
                ret = System.Drawing.Image.FromFile(path);
            }
            catch
            {
                
            }
            return ret;
        }

        public static System.Drawing.Image LoadDefaultImage()
        {
            return LoadImage(Configuration.Configuration.Instance.DefaultMediaImage);
        }

        #endregion
        
        
        /// <summary>
        /// FileMode.Create truncates an existing file or creates a missing one, so the list is
        /// saved under its current InternalFileName without the clash check that CreateMediaList
        /// makes.
        /// </summary>
        public static void UpdateMediaList(MediaList mediaList)
        {
            
            string fileName = ComputeFileName(mediaList.InternalFileName);
            FileStream fs = null;
            
            try
            {
                fs = new FileStream(fileName, FileMode.Create);
                XmlSerializer ser = new XmlSerializer(typeof(MediaList));
                ser.Serialize(fs, mediaList);
                
            }
            finally
            {
                if (fs != null)
                    fs.Close();
            }
                        

            // Preparing after the write keeps the rebuilt folder entries in memory only.
            PrepareMediaList(mediaList);

            if (MediaListUpdated != null)
                MediaListUpdated.Invoke(typeof(MediaManager), EventArgs.Empty);
        }

        /// <summary>
        /// Only MediasFromFolder lists are changed; they get one entry per matching file, sorted
        /// and numbered. Other list types are left as they are.
        /// </summary>
        private static void PrepareMediaList(MediaList mediaList)
        {
            if (mediaList.Type == MediaListType.MediasFromFolder)
            {
                List<FileInfo> files = null;
                string folderPath = string.Empty;
                try
                {
                    folderPath = mediaList.MediaFromFolder.FolderPath;
                    // Filters is the search pattern, e.g. "*.avi", and AllSubFolders decides
                    // whether subfolders are searched too.
                    FileInfo[] foundFiles = new DirectoryInfo(folderPath).GetFiles(mediaList.MediaFromFolder.Filters,
                        mediaList.MediaFromFolder.AllSubFolders ? SearchOption.AllDirectories : SearchOption.TopDirectoryOnly);
                    files = new List<FileInfo>(foundFiles);
                    files.Sort(new MediaListFromFolder(mediaList.MediaFromFolder));

                    mediaList.Media = new MediaListMedia[files.Count];
                    for (int i = 0; i < files.Count; i++)
                    {
                        MediaListMedia m = new MediaListMedia();
                        m.Name = files[i].FullName;
                        m.Description = Path.GetFileNameWithoutExtension(files[i].Name);
                        // Channels follow the sorted order starting at 1, e.g. three files get
                        // channels 1, 2 and 3.
                        m.Channel = i + 1;
                        m.DeinterlaceSpecified = false;
                        m.Type = MediaListMediaType.AudioVideo;
                        m.MediaResource = new MediaListMediaMediaResource();
                        m.MediaResource.Type = MediaListMediaMediaResourceType.MRL;
                        m.MediaResource.Value = files[i].FullName;
                        mediaList.Media[i] = m;
                    }
                }
                catch (Exception exc)
                {
                    // Any failure, such as a missing folder, a null MediaFromFolder or a bad
                    // pattern, is logged and leaves an empty Media array instead of throwing.
                    LogManager.Message(LogManager.MessageLevel.Erreur, string.Format(Messages.CannotLoadMediasFromFolder, folderPath), exc, typeof(MediaManager));
                    mediaList.Media = new MediaListMedia[0];
                }
            }
            // ... on peut rajouter autant de cas que nécessaire
        }

        /// <summary>
        /// Expects InternalFileName to hold the new name already. The file is created before the
        /// old one is deleted, so a name clash throws with the old file still in place, and the
        /// list gets its old name back.
        /// </summary>
        internal static void UpdateMediaListWithNewName(string oldName, MediaList mediaList)
        {
            try
            {
                CreateMediaList(mediaList, mediaList.InternalFileName);
            }
            catch
            {
                mediaList.InternalFileName = oldName;
                throw;
            }
            DeleteMediaList(oldName);
            // Both events fire only after the old file is gone and the list is prepared.
            PrepareMediaList(mediaList);

            if (MediaListNameChanged != null)
                MediaListNameChanged.Invoke(mediaList, mediaList.InternalFileName, oldName);

            if (MediaListUpdated != null)
                MediaListUpdated.Invoke(typeof(MediaManager), EventArgs.Empty);
        }

        /// <summary>
        /// Orders files using the list's MediaFromFolder sort settings.
        /// </summary>
        private class MediaListFromFolder : IComparer<FileInfo>
        {
            private MediaListMediaFromFolder _params;

            public MediaListFromFolder(MediaListMediaFromFolder parameters) { _params = parameters; }

            #region IComparer<FileInfo> Membres

            public int Compare(FileInfo f1, FileInfo f2)
            {
                
                int ret = 0;
                
                // ByName compares bare file names with the culture-aware string.Compare; any other
                // Order value compares LastWriteTime.
                if (_params.Order.Value == OrderType.ByName)
                    ret = string.Compare(f1.Name, f2.Name);
                else
                {
                    ret = DateTime.Compare(f1.LastWriteTime, f2.LastWriteTime);
                }

                // Asc keeps the result and any other direction reverses it, e.g. ByName descending
                // puts "b.avi" before "a.avi".
                if (_params.Order.SortDirection == MediaListMediaFromFolderOrderSortDirection.Asc)
                    return ret;
                return -ret;
            }

            #endregion
        }

        #endregion

        /// <summary>
        /// Each edit copies Media into a List and assigns a new array, so code still holding the
        /// old array does not see the change.
        /// </summary>
        public static class Helpers
        {
            public static void InsertMediaIntoMediaList(int AddIndex, MediaList ParentMediaList, MediaListMedia media)
            {
                List<MediaListMedia> medias = new List<MediaListMedia>(ParentMediaList.Media);
                // AddIndex may run from 0 to Media.Length, where Length appends; other values make
                // Insert throw ArgumentOutOfRangeException.
                medias.Insert(AddIndex, media);
                ParentMediaList.Media = medias.ToArray();
            }

            public static void RemoveMediaFromMediaList(int RemoveIndex, MediaList ParentMediaList)
            {
                List<MediaListMedia> medias = new List<MediaListMedia>(ParentMediaList.Media);
                // RemoveIndex must run from 0 to Media.Length - 1, or RemoveAt throws.
                medias.RemoveAt(RemoveIndex);
                ParentMediaList.Media = medias.ToArray();
            }

            /// <summary>
            /// Matches by reference only, so an equal copy such as one from CloneMedia is not
            /// found; returns -1 when there is no match.
            /// </summary>
            public static int IndexOfMedia(MediaList ParentMediaList, MediaListMedia media)
            {
                for (int i = 0; i < ParentMediaList.Media.Length; i++)
                {
                    if (ReferenceEquals(ParentMediaList.Media[i], media))
                        return i;
                }
                return -1;
            }

            /// <summary>
            /// Tries the same object first, then the first entry whose resource compares equal;
            /// returns -1 when neither matches.
            /// </summary>
            public static int IndexOfMediaResource(MediaList ParentMediaList, MediaListMedia media)
            {
                int index = IndexOfMedia(ParentMediaList, media);
                if (index != -1)
                    return index;

                for (int i = 0; i < ParentMediaList.Media.Length; i++)
                {
                    if (MediaResourcesAreEqual(ParentMediaList.Media[i], media))
                        return i;
                }
                return -1;
            }

            public static bool MediaResourcesAreEqual(MediaListMedia m1, MediaListMedia m2)
            {
                // Two entries that both lack a resource count as equal.
                if (m1.MediaResource == null && m2.MediaResource == null)
                    return true;
                if (m1.MediaResource == null || m2.MediaResource == null)
                    return false;
                // String equality here is ordinal and case-sensitive.
                return m1.MediaResource.Type == m2.MediaResource.Type && m1.MediaResource.Value == m2.MediaResource.Value;
            }

            /// <summary>
            /// Crop and MediaResource get new objects, so editing them on the clone leaves the
            /// original untouched.
            /// </summary>
            public static MediaListMedia CloneMedia(MediaListMedia media)
            {
                MediaListMedia clone = new MediaListMedia();
                clone.Name = media.Name;
                clone.Description = media.Description;
                clone.Channel = media.Channel;
                clone.VideoRecordingProfileName = media.VideoRecordingProfileName;
                if (media.Crop != null)
                {
                    clone.Crop = new MediaListMediaCrop();
                    clone.Crop.Bottom = media.Crop.Bottom;
                    clone.Crop.Top = media.Crop.Top;
                    clone.Crop.Right = media.Crop.Right;
                    clone.Crop.Left = media.Crop.Left;
                }
                clone.Deinterlace = media.Deinterlace;
                clone.DeinterlaceSpecified = media.DeinterlaceSpecified;
                clone.Image = media.Image;
                clone.Language = media.Language;
                clone.Type = media.Type;
                if (media.MediaResource != null)
                {
                    clone.MediaResource = new MediaListMediaMediaResource();
                    clone.MediaResource.Type = media.MediaResource.Type;
                    clone.MediaResource.Value = media.MediaResource.Value;
                }
                return clone;
            }

            public static MediaListMedia GenerateMediaFromVLCRecorder(Recording.Recording vlcRec)
            {
                MediaListMedia m = new MediaListMedia();
                // GetFileNameWithoutExtension returns null for a null path, hence the fallback to
                // an empty name.
                m.Name = Path.GetFileNameWithoutExtension(vlcRec.RecordingParameter.RecordingFile);
                if (m.Name == null)
                    m.Name = string.Empty;

                if (vlcRec.RecordingParameter.Description == null)
                    m.Description = string.Empty;
                else
                    m.Description = vlcRec.RecordingParameter.Description;

                // Channel is 0, below the 1-based numbers that PrepareMediaList assigns.
                m.Channel = 0;
                m.MediaResource = new MediaListMediaMediaResource();
                m.MediaResource.Type = MediaListMediaMediaResourceType.MRL;
                m.MediaResource.Value = vlcRec.RecordingParameter.RecordingFile;
                return m;
            }

            /// <summary>
            /// Returns the first entry with that channel, or null when none matches.
            /// </summary>
            public static MediaListMedia FindMediaFromChannel(MediaList mediaList, int channelNumber)
            {
                for (int i = 0; i < mediaList.Media.Length; i++)
                {
                    MediaListMedia m = mediaList.Media[i];
                    if (m.Channel == channelNumber)
                        return m;
                }
                return null;
            }
        }
    }
}
