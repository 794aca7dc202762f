/*
 * Attaches an action identifier, a description and a Raccourci to a method, all set by the
 * constructors and replaceable through properties.
 */
using System;

namespace FreeMultiPosteTV.Raccourcis
{
    /// <summary>
    /// Allowed only on methods, once per method, and not inherited by overrides.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, Inherited = false, AllowMultiple = false)]
    sealed class AttributMethodeAction : System.Attribute
    {
        #region attributs
        private string m_IdAction;
        private string m_Description;
        private Raccourci m_Raccourcis;
        #endregion
        #region accesseurs

        public string IdAction
        {
            get { return m_IdAction; }
            set { m_IdAction = value; }
        }
        public string Description
        {
            get { return m_Description; }
            set { m_Description = value; }
        }
        public Raccourci Raccourcis {
            get { return m_Raccourcis; }
            set { m_Raccourcis = value; }
        }

        #endregion

        /// <summary>
        /// Uses Raccourci's parameterless constructor, so Raccourcis is not null after
        /// construction.
        /// </summary>
        public AttributMethodeAction(string idAction, string description)
        {
            m_IdAction = idAction;
            m_Description = description;
            m_Raccourcis = new Raccourci();
        }
        /// <summary>
        /// Passes the modifier flags and key character straight into a new Raccourci.
        /// </summary>
        public AttributMethodeAction(string idAction, string description, bool ctrl, bool alt, bool shift, char touche)
        {
            m_IdAction = idAction;
            m_Description = description;
            m_Raccourcis = new Raccourci(ctrl, alt, shift, touche);
        }
    }
}
