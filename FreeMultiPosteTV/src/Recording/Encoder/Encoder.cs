/*
 * Runs an external encoder executable as a child process to convert one source file into a
 * destination file, and tracks each run as a small state machine. Start builds the command line
 * from the profile's argument template and launches the process with both output streams
 * redirected. Asynchronous handlers collect the standard and error text and parse a percentage
 * from lines starting with "Pos:". The Exited callback picks Finished or Error from the exit code,
 * while Stop kills a live process, deletes its partial output and raises EncodingStopped.
 */
using System;
using System.Text;
using System.Diagnostics;
using FreeMultiPosteTV.Log;
using System.Windows.Forms;

namespace FreeMultiPosteTV.Recording.Encoder
{
    public class Encoder : IDisposable
    {
        /// <summary>
        /// Encoder state
        /// </summary>
        public enum EncoderState
        {
            /// <summary>
            /// Set by the constructor; Start moves the state on to Encoding, or to Error if the
            /// launch fails.
            /// </summary>
            NotStarted = 0,

            /// <summary>
            /// Encoding process is running
            /// </summary>
            Encoding = 1,

            /// <summary>
            /// Encoding process has crashed
            /// </summary>
            Error = 2,

            /// <summary>
            /// Encoding successfully finished
            /// </summary>
            Finished = 3,

            /// <summary>
            /// User manually stopped encoding process
            /// </summary>
            Stopped = 4
        }

        #region Evt
        public event EventHandler EncodingStarted;
        public event EventHandler EncodingError;
        public event EventHandler EncodingStopped;
        public event EventHandler EncodingFinished;

        /// <summary>
        /// On current Progress Percent Changed
        /// </summary>
        public event EventHandler CurrentProgressPercentChanged;
        #endregion Evt

        #region Variables
        /// <summary>
        /// -1 means no percentage is known. The constructor, Stop, SetError and the Exited handler
        /// all reset it to -1, so GetProgressPercent returns -1 whenever no run is reporting.
        /// </summary>
        int m_CurrentProgressPercent = -1;

        /// <summary>
        /// Both buffers stay null until Start creates them, and each Start replaces them, so they
        /// only hold the output of the latest run.
        /// </summary>
        StringBuilder m_StandardOutput, m_ErrorOutput;
        /// <summary>
        /// Separate locks let the stdout and stderr handlers, which Process raises on other
        /// threads, append at the same time without blocking each other.
        /// </summary>
        object m_StandardOutputLock = new object(), m_ErrorOutputLock = new object();

        string m_SourceFileName;
        string m_DestinationFileName;
        EncodingProfile m_EncodingProfile;

        EncoderState m_State;
        Exception m_LastError;

        /// <summary>
        /// Identifies the current run; p_Exited compares its sender to this to ignore a process
        /// that Stop or a later Start has abandoned.
        /// </summary>
        Process m_RunningProcess;
        #endregion Variables

        #region Constructeurs
        public Encoder(string sourceFileName, string destFileName, EncodingProfile encodingProfile)
        {
            m_RunningProcess = null;
            m_State = EncoderState.NotStarted;
            m_LastError = null;

            m_DestinationFileName = destFileName;
            m_SourceFileName = sourceFileName;
            m_EncodingProfile = encodingProfile;
            m_CurrentProgressPercent = -1;

            m_ErrorOutput = null;
            m_StandardOutput = null;
        }

        /// <summary>
        /// The finalizer kills a still-running encoder through Stop.
        /// </summary>
        ~Encoder()
        {
            Stop();
        }
        #endregion Constructeurs

        #region Start, Stop et co

        /// <summary>
        /// Start encoding
        /// </summary>
        public void Start()
        {
            // Kills any process from an earlier Start and deletes its partial file before a new
            // launch; EncodingStopped fires in that case.
            Stop();
            m_LastError = null;

            lock (m_ErrorOutputLock)
                m_ErrorOutput = new StringBuilder();
            lock (m_StandardOutputLock)
                m_StandardOutput = new StringBuilder();

            try
            {
                Process process = new Process();
                process.EnableRaisingEvents = true;
                ProcessStartInfo psi = new ProcessStartInfo();
                //
                if (!System.IO.File.Exists(Configuration.Configuration.Instance.EncoderPath))
                    throw new ApplicationException(string.Format(Messages.UnableToFindEncoderExecutable, Configuration.Configuration.Instance.EncoderPath));
                //
                psi.FileName = Configuration.Configuration.Instance.EncoderPath;
                // {0} receives the source path and {1} the destination path; a template "-i {0} -o
                // {1}" with "a.ts" and "b.avi" yields "-i a.ts -o b.avi". Malformed braces make
                // string.Format throw, which the catch reports through SetError.
                psi.Arguments = string.Format(
                    m_EncodingProfile.ArgsCommandLine,
                    m_SourceFileName,
                    m_DestinationFileName);
                //
                psi.UseShellExecute = false;
                psi.CreateNoWindow = true;
                // Redirection needs UseShellExecute false, set above; both streams must be
                // redirected for BeginOutputReadLine and BeginErrorReadLine below.
                psi.RedirectStandardOutput = true;
                psi.RedirectStandardError = true;
                //
                process.OutputDataReceived += new DataReceivedEventHandler(p_OutputDataReceived);
                process.ErrorDataReceived += new DataReceivedEventHandler(p_ErrorDataReceived);
                process.StartInfo = psi;

                // The process is stored and Exited is hooked before the launch, so the identity
                // check in p_Exited recognizes it even if it exits at once; a failing
                // process.Start goes to SetError, which replaces Encoding with Error.
                m_RunningProcess = process;
                process.Exited += new EventHandler(p_Exited);
                m_State = EncoderState.Encoding;
                process.Start();
                // Asynchronous reading can only begin after Start; each line then arrives through
                // the DataReceived handlers.
                process.BeginOutputReadLine();
                process.BeginErrorReadLine();
            }
            catch (Exception ex)
            {
                // A missing executable, a bad template or a launch failure all end here, and the
                // method returns without raising EncodingStarted.
                SetError(ex);
                return;
            }

            // Raised on the caller's thread after the launch, when the process may already have
            // exited.
            if (EncodingStarted != null)
                EncodingStarted(this, EventArgs.Empty);
        }

        /// <summary>
        /// On Standard output data
        /// </summary>
        private void p_OutputDataReceived(object sender, DataReceivedEventArgs e)
        {
            // e.Data is null when the stream closes; null fails the "Pos:" test and is appended as
            // an empty line.
            string strData = e.Data;

            #region Traitement progress

            if ((strData != null) && (strData.StartsWith("Pos:")))
            {
                try
                {
                    // The percentage lies between "f (" and "%)". For "Pos: 300f (42%)", "%)" is
                    // at 13 and "f (" at 8; the start moves to 11, the end to 12, and
                    // Substring(11, 2) gives "42". Both searches skip the "Pos:" prefix.
                    int lastParentIndx = strData.IndexOf(Convert.ToString("%)"), 4);
                    if (lastParentIndx >= 0)
                    {
                        int startParentIndx = strData.IndexOf("f (", 4);
                        if (startParentIndx >= 0)
                        {
                            startParentIndx += 3;
                            lastParentIndx--;
                            // If "f (" lies after "%)", the length is negative and Substring
                            // throws. Text that does not parse as an integer leaves the progress
                            // unchanged, and the line is not stored.
                            strData = strData.Substring(startParentIndx, lastParentIndx - startParentIndx + 1);

                            int newProgressPercent;
                            // The event fires only when the value changes, on the thread that
                            // delivered the output.
                            if (int.TryParse(strData, out newProgressPercent) && (m_CurrentProgressPercent != newProgressPercent))
                            {
                                m_CurrentProgressPercent = newProgressPercent;

                                if (CurrentProgressPercentChanged != null)
                                {
                                    CurrentProgressPercentChanged(this, EventArgs.Empty);
                                }
                            }
                        }
                    }
                }
                catch (Exception)
                {
                    // Reached when Substring rejects the bounds, which keeps the whole line, or
                    // when a progress handler throws, which keeps only the extracted number.
                    lock (m_StandardOutputLock)
                        m_StandardOutput.AppendLine(strData);
                }
            }
            else
            {
                lock (m_StandardOutputLock)
                    m_StandardOutput.AppendLine(strData);
            }

            #endregion Traitement progress
        }

        /// <summary>
        /// On Error output data
        /// </summary>
        private void p_ErrorDataReceived(object sender, DataReceivedEventArgs e)
        {
            // Every stderr line is kept here, and p_Exited attaches this text to the error on a
            // non-zero exit.
            lock (m_ErrorOutputLock)
                m_ErrorOutput.AppendLine(e.Data);
        }

        /// <summary>
        /// Error
        /// </summary>
        private void SetError(Exception ex)
        {
            // Used by both launch failures and non-zero exits; clearing m_RunningProcess leaves a
            // later Stop with nothing to kill.
            LogManager.Message(LogManager.MessageLevel.Erreur, Messages.UnableToEncode, ex, this);

            m_CurrentProgressPercent = -1;

            m_LastError = ex;
            m_State = EncoderState.Error;
            m_RunningProcess = null;

            if (EncodingError != null)
                EncodingError(this, EventArgs.Empty);
        }

        /// <summary>
        /// Encoding process exited
        /// </summary>
        private void p_Exited(object sender, EventArgs e)
        {
            {
                Process process = (Process)sender;
                // Stop unhooks this handler, but an exit from a process replaced by a later Start
                // is still filtered out by this identity check.
                if (process != m_RunningProcess)
                    return;
                // Any non-zero code counts as a failure; the inner exception carries the stderr
                // text collected so far.
                if (process.ExitCode != 0)
                {
                    SetError(new Exception(
                        string.Format(Messages.EncoderReturnCode, process.ExitCode),
                        new Exception(m_ErrorOutput.ToString())));
                }
                else
                {
                    m_State = EncoderState.Finished;
                    if (EncodingFinished != null)
                        EncodingFinished(this, EventArgs.Empty);
                }

                // Reset after both outcomes; on the error path SetError has already done it.
                m_CurrentProgressPercent = -1;
                m_RunningProcess = null;
            }
        }

        /// <summary>
        /// Stop encoding
        /// </summary>
        public void Stop()
        {
            {
                m_CurrentProgressPercent = -1;
                if (m_RunningProcess != null)
                {
                    // Unhooked before Kill so the forced exit is reported as neither an error nor
                    // a finish; removal works because delegates compare by target and method.
                    m_RunningProcess.Exited -= new EventHandler(p_Exited);
                    if (!m_RunningProcess.HasExited)
                    {
                        m_RunningProcess.Kill();
                        // Waits up to 10000 ms. On timeout it only logs, then still deletes the
                        // file and sets Stopped.
                        if (!m_RunningProcess.WaitForExit(10000))
                            LogManager.Message(LogManager.MessageLevel.Erreur, Messages.UnableToStopEncoderProcess, this);

                        try
                        {
                            // Partial output is deleted only when the process was still running.
                            System.IO.File.Delete(m_DestinationFileName);
                        }
                        catch(Exception ex)
                        {
                            LogManager.Message(LogManager.MessageLevel.Erreur, Messages.UnableToDeleteEncodingFileDuringStopEncoder, ex, this);
                        }
                    }
                    // Stopped is set and the event fires whenever a process was tracked, even one
                    // that had already exited; with none, Stop only resets the progress.
                    m_State = EncoderState.Stopped;
                    m_RunningProcess = null;

                    if (EncodingStopped != null)
                        EncodingStopped(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// Return progress percent
        /// </summary>
        public int GetProgressPercent()
        {
            return m_CurrentProgressPercent;
        }

        #endregion Start, Stop et co

        #region Propriétée et Accesseurs

        /// <summary>
        /// Return source file name
        /// </summary>
        public string SourceFileName
        {
            get { return m_SourceFileName; }
        }

        /// <summary>
        /// Return destination file name
        /// </summary>
        public string DestinationFileName
        {
            get { return m_DestinationFileName; }
        }

        /// <summary>
        /// Return encoder state
        /// </summary>
        public EncoderState State
        {
            get { return m_State; }
        }

        /// <summary>
        /// Errors during last encoding process
        /// </summary>
        public Exception LastError
        {
            get { return m_LastError; }
        }

        /// <summary>
        /// Return error output
        /// </summary>
        public string ErrorOutput
        {
            get { lock (m_ErrorOutputLock) return m_ErrorOutput.ToString(); }
        }

        /// <summary>
        /// Return standard output
        /// </summary>
        public string StandardOutput
        {
            get { lock (m_StandardOutputLock) return m_StandardOutput.ToString(); }
        }
        #endregion Propriétée et Accesseurs

        #region IDisposable Membres

        /// <summary>
        /// Kills any run like Stop, then restores the previous state, so an encoder disposed
        /// mid-run still reports Encoding while EncodingStopped has fired.
        /// </summary>
        public void Dispose()
        {
            EncoderState eEncoderState = m_State;
            Stop();
            m_State = eEncoderState;
        }

        #endregion
    }
}
