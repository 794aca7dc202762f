/*
 * Registers, refreshes and removes a Windows file association under HKEY_CLASSES_ROOT. Each
 * extension key's default value names a type key, and that type key holds a DefaultIcon entry and
 * a shell\open\command entry that point at the executable. CreateUpdate first opens the type key
 * read-only. If the key exists, CheckPath compares the stored icon path with the current
 * executable, and UpdatePath rewrites both entries when they differ. If the key is absent, Create
 * writes every key. Delete removes the extension keys and the type key tree, and every write or
 * delete path ends with SHChangeNotify so Explorer reloads associations.
 */
using System;
using System.Runtime.InteropServices;
using Microsoft.Win32;
using System.Security.AccessControl;
using FreeMultiPosteTV.Log;


namespace FreeMultiPosteTV.MainUI
{


	/// <summary>
    /// Creation d'une association a une application
    /// </summary>
	public class FileAssociationRegistrator
	{
        /// <summary>
        /// Evenements de notification du shell
        /// </summary>
        [Flags]
        private enum HChangeNotifyEventID
        {
            /// <summary>
            /// Values match the shell32 SHCNE event codes passed as SHChangeNotify's first
            /// argument; this class sends SHCNE_ASSOCCHANGED.
            /// </summary>
            SHCNE_ALLEVENTS = 0x7FFFFFFF,
            SHCNE_ASSOCCHANGED = 0x08000000,
            SHCNE_ATTRIBUTES = 0x00000800,
            SHCNE_CREATE = 0x00000002,
            SHCNE_DELETE = 0x00000004,
            SHCNE_DRIVEADD = 0x00000100,
            SHCNE_DRIVEADDGUI = 0x00010000,
            SHCNE_DRIVEREMOVED = 0x00000080,
            SHCNE_EXTENDED_EVENT = 0x04000000,
            SHCNE_FREESPACE = 0x00040000,
            SHCNE_MEDIAINSERTED = 0x00000020,
            SHCNE_MEDIAREMOVED = 0x00000040,
            SHCNE_MKDIR = 0x00000008,
            SHCNE_NETSHARE = 0x00000200,
            SHCNE_NETUNSHARE = 0x00000400,
            SHCNE_RENAMEFOLDER = 0x00020000,
            SHCNE_RENAMEITEM = 0x00000001,
            SHCNE_RMDIR = 0x00000010,
            SHCNE_SERVERDISCONNECT = 0x00004000,
            SHCNE_UPDATEDIR = 0x00001000,
            SHCNE_UPDATEIMAGE = 0x00008000
        }

        /// <summary>
        /// Tells SHChangeNotify how to read dwItem1 and dwItem2; an association change carries no
        /// item, so calls here pass SHCNF_IDLIST with both pointers set to IntPtr.Zero.
        /// </summary>
        [Flags]
        public enum HChangeNotifyFlags
        {
            SHCNF_DWORD = 0x0003,
            SHCNF_IDLIST = 0x0000,
            SHCNF_PATHA = 0x0001,
            SHCNF_PATHW = 0x0005,
            SHCNF_PRINTERA = 0x0002,
            SHCNF_PRINTERW = 0x0006,
            SHCNF_FLUSH = 0x1000,
            SHCNF_FLUSHNOWAIT = 0x2000
        }

        [DllImport("shell32.dll")]
        static extern void SHChangeNotify(
            HChangeNotifyEventID wEventId, HChangeNotifyFlags uFlags,
            IntPtr dwItem1, IntPtr dwItem2);

        /// <summary>
        /// Name of the type key created directly under HKEY_CLASSES_ROOT; it is also written as the
        /// default value of each extension key and of the type key itself.
        /// </summary>
        string m_RegistryAppName;
        /// <summary>
        /// Extension key names, each created or deleted directly under HKEY_CLASSES_ROOT; Create
        /// and Delete loop over it, so it must not be null when they run.
        /// </summary>
        string[] m_Extensions;
        /// <summary>
        /// Executable path used to build both the icon entry (path plus ",0", icon index 0) and the
        /// open command; CheckPath compares against it to detect a moved application.
        /// </summary>
        string m_AppExec;

        /// <summary>
        /// Creation d'une association
        /// </summary>
        /// <param name="appExec"></param>
        /// <param name="registryAppName"></param>
        /// <param name="extensions"></param>
		public FileAssociationRegistrator(string appExec,string registryAppName, string[] extensions)
		{
            // Values are stored as given with no checks; nothing touches the registry until
            // CreateUpdate or Delete is called.
            m_AppExec = appExec;
            m_RegistryAppName = registryAppName;
            m_Extensions = extensions;
		}
        /// <summary>
        /// Creation ou modification de l'association 
        /// </summary>
        public void CreateUpdate()
        {
            RegistryKey rkApp = null;
            try
            {
                // ExecuteKey rights open the key read-only just to test whether the type is
                // already registered; OpenSubKey returns null when it is absent.
                rkApp = Registry.ClassesRoot.OpenSubKey(m_RegistryAppName,RegistryKeyPermissionCheck.ReadSubTree,RegistryRights.ExecuteKey);
                if (rkApp!=null)
                {
                    CheckPath(rkApp); //  verification de la version et du chemin
                    rkApp.Close();
                }
                
            }
            catch (Exception ex)
            {
                // A failure in the probe or in the path check stops the method here, so Create is
                // not attempted.
                LogError(string.Format(Messages.ErrorCheckingRegistryKey,m_RegistryAppName),ex);
                return;
            }

            try
            {
                // rkApp keeps its non-null reference after Close, so an existing registration only
                // gets its paths checked and its extension keys are not rewritten.
                if (rkApp == null) Create();

            }
            catch (Exception ex)
            {
                LogError(Messages.ErrorCreatingingRegistryKey,ex);
            }
        }

        private void CheckPath(RegistryKey key)
        {
            // Expects DefaultIcon under the type key; if it is absent the GetValue call throws and
            // CreateUpdate's first catch logs it.
            RegistryKey rkDefaultIcon = key.OpenSubKey("DefaultIcon", RegistryKeyPermissionCheck.ReadSubTree, RegistryRights.ExecuteKey);

            string rkValue = (string)rkDefaultIcon.GetValue(null);

            string newPath = m_AppExec + ",0";
            // The comparison ignores case. With m_AppExec C:\Prog\app.exe, a stored
            // c:\prog\app.exe,0 counts as equal and nothing is rewritten, while a path from
            // another folder triggers UpdatePath.
            if (string.Equals(newPath, rkValue, StringComparison.CurrentCultureIgnoreCase) == false)
            {
                //  modification du chemin de l'association au cas ou on aurait change l'emplacement de l'appli
                UpdatePath();
            }

            rkDefaultIcon.Close();
        }

        /// <summary>
        /// Mise a jour du chemin de l'application
        /// </summary>
        private void UpdatePath()
        {
            // Reopens the type key with write access because the key handed to CheckPath was
            // opened with read rights only.
            RegistryKey rkApp = Registry.ClassesRoot.OpenSubKey(m_RegistryAppName, RegistryKeyPermissionCheck.ReadWriteSubTree);

            RegistryKey rkIcon = rkApp.OpenSubKey("DefaultIcon", true);
            rkIcon.SetValue(null, m_AppExec + ",0", RegistryValueKind.String);
            rkIcon.Close();

            RegistryKey rkShell = rkApp.OpenSubKey(@"shell\open\command", true);
            // Quoting the executable and %1 keeps paths with spaces intact, and the shell
            // substitutes the opened file's path for %1; this must stay identical to the string
            // Create writes.
            rkShell.SetValue(null, "\"" + m_AppExec + "\" \"%1\"", RegistryValueKind.String);
            rkShell.Close();

            rkApp.Close();

            // Tell explorer the file association has been changed
            SHChangeNotify(HChangeNotifyEventID.SHCNE_ASSOCCHANGED, HChangeNotifyFlags.SHCNF_IDLIST, IntPtr.Zero, IntPtr.Zero);

        }


        private void LogError(string msg, Exception ex)
        {
            // Logs at the Erreur level with this instance as source; every registry failure caught
            // in the class is reported through here.
            LogManager.Message(LogManager.MessageLevel.Erreur, msg, ex, this);
        }

        /// <summary>
        /// Suppression de l'association
        /// </summary>
		public void Delete()
		{
			// Delete the key instead of trying to delete the Default value
            for (int i = 0; i < m_Extensions.Length; i++)
            {
                try
                {
                    // throwOnMissingSubKey false turns a missing extension key into a no-op; other
                    // failures are logged and the loop carries on with the next extension.
                    Registry.ClassesRoot.DeleteSubKey(m_Extensions[i], false);
                }
                catch (Exception ex)
                {
                    LogError(String.Format(Messages.ErrorDeletingRegistryKey, m_Extensions[i]), ex);
                }
            }
			try
			{
                // Removes the type key with its DefaultIcon and shell subkeys in one call; unlike
                // the extension deletes, a missing key throws here and is logged.
                Registry.ClassesRoot.DeleteSubKeyTree(m_RegistryAppName);
			}
            catch (Exception ex)
            {
                LogError(String.Format(Messages.ErrorDeletingRegistryKey, m_RegistryAppName), ex);
            }

			// Tell explorer the file association has been changed
			SHChangeNotify(HChangeNotifyEventID.SHCNE_ASSOCCHANGED, HChangeNotifyFlags.SHCNF_IDLIST, IntPtr.Zero, IntPtr.Zero);
		}

        /// <summary>
        /// Creation de l'association
        /// </summary>
        private void Create()
        {

            RegistryKey rk;
            //  associations au type cree par l'application
            for (int i = 0; i < m_Extensions.Length; i++)
            {
                // CreateSubKey opens the key when it already exists, so an extension already tied
                // to another type is repointed to m_RegistryAppName.
                rk = Registry.ClassesRoot.CreateSubKey(m_Extensions[i], RegistryKeyPermissionCheck.ReadWriteSubTree);
                rk.SetValue(null, m_RegistryAppName, RegistryValueKind.String);
                rk.Close();
            }
            //  creation du type application
            rk = Registry.ClassesRoot.CreateSubKey(m_RegistryAppName, RegistryKeyPermissionCheck.ReadWriteSubTree);
            // The type key's default value is its own name, which the shell shows as the file type
            // description.
            rk.SetValue(null, m_RegistryAppName, RegistryValueKind.String);

            RegistryKey rkIcon = rk.CreateSubKey("DefaultIcon");
            rkIcon.SetValue(null, m_AppExec + ",0", RegistryValueKind.String);
            rkIcon.Close();

            // CreateSubKey builds the intermediate shell and open keys in one call. An exception
            // anywhere in Create reaches CreateUpdate's second catch, and keys written before it
            // stay in place.
            RegistryKey rkShell = rk.CreateSubKey(@"shell\open\command");
            rkShell.SetValue(null, "\"" + m_AppExec + "\" \"%1\"", RegistryValueKind.String);
            rkShell.Close();

            rk.Close();

            // Tell explorer the file association has been changed
            SHChangeNotify(HChangeNotifyEventID.SHCNE_ASSOCCHANGED, HChangeNotifyFlags.SHCNF_IDLIST, IntPtr.Zero, IntPtr.Zero);
        }

	}
}
