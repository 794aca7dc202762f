/*
 * Holds one TV show as plain read-write properties, each a direct pass-through to a private field
 * with no validation or conversion.
 */
using System;

namespace FreeMultiPosteTV.TVShows
{
    /// <summary>
    /// Une émission du programme TV (ce que ProgrammeTVEmission était pour l'ancienne version)
    /// </summary>
    public class TVShow
    {
        #region fields
        /// <summary>
        /// Stays DateTime.MinValue until set; nothing here orders Start before End, so a show
        /// filled that way may end before it starts.
        /// </summary>
        private DateTime m_Start;
        private DateTime m_End;
        /// <summary>
        /// These strings stay null until assigned, so readers must handle a missing channel, title,
        /// category, description, director or country.
        /// </summary>
        private string m_Channel = null;
        private string m_Title = null;
        // Empty and not null: the grabber splits "Title - TitleEx" only when no sub-title was read.
        private string m_TitleEx = string.Empty;
        private string m_Category = null;
        private string m_Description = null;
        private string m_Director = null;
        private string m_Country = null;
        // Empty and not null: the show tooltip walks it.
        private string[] m_Actors = new string[0];
        #endregion

        #region properties
        public DateTime Start
        {
            get { return m_Start; }
            // Stored as given, including its Kind; no conversion between local time and UTC
            // happens here.
            set { m_Start = value; }
        }

        public DateTime End
        {
            get { return m_End; }
            set { m_End = value; }
        }

        public string Channel
        {
            get { return m_Channel; }
            set { m_Channel = value; }
        }

        public string Title
        {
            get { return m_Title; }
            set { m_Title = value; }
        }

        public string TitleEx
        {
            get { return m_TitleEx; }
            set { m_TitleEx = value; }
        }

        public string Category
        {
            get { return m_Category; }
            set { m_Category = value; }
        }

        public string Description
        {
            get { return m_Description; }
            set { m_Description = value; }
        }

        public string Director
        {
            get { return m_Director; }
            set { m_Director = value; }
        }

        public string Country
        {
            get { return m_Country; }
            set { m_Country = value; }
        }

        public string[] Actors
        {
            get { return m_Actors; }
            // Keeps the caller's array reference itself, so later changes to that array show
            // through; assigning null replaces the empty default.
            set { m_Actors = value; }
        }
        #endregion
    }
}
