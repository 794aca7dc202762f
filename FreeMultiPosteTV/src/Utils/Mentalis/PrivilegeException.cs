using System;

namespace FreeMultiPosteTV.Utils.Mentalis
{
    /// <summary>
    /// Exception et droit d'accès
    /// </summary>
    public class PrivilegeException : Exception
    {
        /// <summary>
        /// Creation de l'exception
        /// </summary>
        public PrivilegeException()
        { }
        /// <summary>
        /// Creation de l'exception
        /// </summary>
        /// <param name="message"></param>
        public PrivilegeException(string message)
            : base(message)
        { }
    }
}
