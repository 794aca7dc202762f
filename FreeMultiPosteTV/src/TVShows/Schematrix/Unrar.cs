using System;
using System.IO;
using SharpCompress.Readers;
using SharpCompress.Readers.Rar;

namespace Schematrix
{
    /// <summary>
    /// The members of the Schematrix Unrar wrapper (over the native unrar.dll) that the XMLTV
    /// grabber calls, written over the RarReader of the SharpCompress package: the archive is read
    /// forward, one entry header at a time.
    /// </summary>
    public class Unrar
    {
        public enum OpenMode
        {
            Extract
        }

        /// <summary>
        /// Header of the current entry
        /// </summary>
        public class RARFileInfo
        {
            private string m_FileName;
            private bool m_IsDirectory;

            public string FileName
            {
                get { return m_FileName; }
            }

            public bool IsDirectory
            {
                get { return m_IsDirectory; }
            }

            internal RARFileInfo(string fileName, bool isDirectory)
            {
                m_FileName = fileName;
                m_IsDirectory = isDirectory;
            }
        }

        private Stream m_Archive;
        private IReader m_Reader;
        private RARFileInfo m_CurrentFile;

        public RARFileInfo CurrentFile
        {
            get { return m_CurrentFile; }
        }

        public void Open(string archivePathName, OpenMode openMode)
        {
            m_Archive = File.OpenRead(archivePathName);
            m_Reader = RarReader.Open(m_Archive);
        }

        /// <summary>
        /// Moves to the next entry; false at the end of the archive
        /// </summary>
        public bool ReadHeader()
        {
            if (!m_Reader.MoveToNextEntry())
            {
                m_CurrentFile = null;
                return false;
            }

            m_CurrentFile = new RARFileInfo(m_Reader.Entry.Key, m_Reader.Entry.IsDirectory);
            return true;
        }

        /// <summary>
        /// Writes the current entry to a file
        /// </summary>
        public void Extract(string destinationName)
        {
            using (FileStream output = File.Open(destinationName, FileMode.Create))
            {
                m_Reader.WriteEntryTo(output);
            }
        }

        /// <summary>
        /// Leaves the current entry unread (the next ReadHeader goes past it)
        /// </summary>
        public void Skip()
        {
        }

        public void Close()
        {
            if (m_Reader != null)
            {
                m_Reader.Dispose();
                m_Reader = null;
            }
            if (m_Archive != null)
            {
                m_Archive.Close();
                m_Archive = null;
            }
        }
    }
}
