using System;
using System.Collections.Generic;

namespace FreeMultiPosteTV.Log
{
    /// <summary>
    /// The program's log: each message becomes a LogEvent handed to every registered observer
    /// (the main window keeps the TV listings grabbing ones), and is written through log4net.
    /// </summary>
    public class LogManager
    {
        /// <summary>
        /// Importance of a message.
        /// </summary>
        public enum MessageLevel
        {
            Debug,
            Information,
            Avertissement,
            Erreur,
            ErreurGrave
        }

        /// <summary>
        /// One message of the log.
        /// </summary>
        public class LogEvent
        {
            private DateTime m_Date;
            private MessageLevel m_Level;
            private string m_Message;
            private Exception m_Exception;
            private object m_Source;

            public LogEvent(MessageLevel level, string message, Exception exception, object source)
            {
                m_Date = DateTime.Now;
                m_Level = level;
                m_Message = message;
                m_Exception = exception;
                m_Source = source;
            }

            public DateTime Date
            {
                get { return m_Date; }
            }

            public MessageLevel Level
            {
                get { return m_Level; }
            }

            public string Message
            {
                get { return m_Message; }
            }

            public Exception Exception
            {
                get { return m_Exception; }
            }

            /// <summary>
            /// The object (or the Type, for static callers) that wrote the message.
            /// </summary>
            public object Source
            {
                get { return m_Source; }
            }

            /// <summary>
            /// Type of the source.
            /// </summary>
            public Type SourceType
            {
                get
                {
                    if (m_Source == null)
                        return typeof(LogManager);
                    return m_Source as Type ?? m_Source.GetType();
                }
            }
        }

        /// <summary>
        /// Receives each new LogEvent (on the thread that wrote the message).
        /// </summary>
        public interface ILogManagerObserver
        {
            void NewLogEvent(LogEvent logEvent);
        }

        private static readonly List<ILogManagerObserver> m_Observers = new List<ILogManagerObserver>();

        private LogManager()
        { }

        public static void RegisterObserver(ILogManagerObserver observer)
        {
            lock (m_Observers)
            {
                if (!m_Observers.Contains(observer))
                    m_Observers.Add(observer);
            }
        }

        public static void UnregisterObserver(ILogManagerObserver observer)
        {
            lock (m_Observers)
                m_Observers.Remove(observer);
        }

        public static void Message(MessageLevel level, string message, object source)
        {
            Message(level, message, null, source);
        }

        public static void Message(MessageLevel level, string message, Exception exception, object source)
        {
            LogEvent logEvent = new LogEvent(level, message, exception, source);

            log4net.ILog log = log4net.LogManager.GetLogger(logEvent.SourceType);
            switch (level)
            {
                case MessageLevel.Debug:
                    log.Debug(message, exception);
                    break;
                case MessageLevel.Information:
                    log.Info(message, exception);
                    break;
                case MessageLevel.Avertissement:
                    log.Warn(message, exception);
                    break;
                case MessageLevel.Erreur:
                    log.Error(message, exception);
                    break;
                default:
                    log.Fatal(message, exception);
                    break;
            }

            ILogManagerObserver[] observers;
            lock (m_Observers)
                observers = m_Observers.ToArray();
            foreach (ILogManagerObserver observer in observers)
                observer.NewLogEvent(logEvent);
        }
    }
}
