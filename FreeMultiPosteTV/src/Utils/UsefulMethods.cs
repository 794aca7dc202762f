/*
 * Static helpers for WinForms code: file-name cleanup, XML and resx serialization, web page
 * download, time progress, OS naming, file and folder dialogs, enum cycling, command-line
 * splitting, unique file names, file polling, accent removal, screen lookup, URL launching,
 * toolbar colors, color-keyed drawing and XPath namespaces. The methods are independent calls with
 * no required order. GenerateUniqueFilename builds on ConvertToFileName, ToShortPathName and
 * IsWindowForeground wrap the native imports declared here, and the only shared state is the
 * lazily filled color-table cache.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Diagnostics;
using System.Windows.Forms;
using System.IO;
using System.Resources;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Net;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Xml;
using System.Globalization;
using Microsoft.Win32;
using Microsoft.VisualBasic.ApplicationServices;
using System.Drawing;
using System.Xml.XPath;
using System.Text;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Drawing.Imaging;
using System.Net.Cache;

namespace FreeMultiPosteTV.Utils {
    public static class UsefulMethods {

        /// <summary>
        /// Native call used only by IsWindowForeground to get the handle of the window that
        /// currently has focus.
        /// </summary>
        [DllImport("user32.dll")]
        static extern IntPtr GetForegroundWindow();

        /// <summary>
        /// Truncation comes before replacement, and each replacement swaps one character for one,
        /// so the result never exceeds 250 characters; for example "a:b?.txt" becomes "a_b_.txt". A
        /// null argument throws at the Length check.
        /// </summary>
        public static string ConvertToFileName(string filename) {
            if (filename.Length > 250)
                filename = filename.Substring(0, 250);

            filename = filename
                    .Replace("\\", "_")
                    .Replace("/", "_")
                    .Replace(":", "_")
                    .Replace("*", "_")
                    .Replace("?", "_")
                    .Replace("\"", "_")
                    .Replace("<", "_")
                    .Replace(">", "_")
                    .Replace("|", "_")
                    .Replace("!", "_");//for Free
            return filename;
        }

        /// <summary>
        /// Tests the same ten characters that ConvertToFileName replaces, so a change to one list
        /// must be mirrored in the other.
        /// </summary>
        public static bool IsForbiddenCharForFileName(char p) {
            return p == '\\' ||
                p == '/' ||
                p == ':' ||
                p == '*' ||
                p == '?' ||
                p == '"' ||
                p == '<' ||
                p == '>' ||
                p == '|' ||
                p == '!';//for Free
        }

        /// <summary>
        /// Each resource key is split on dots: the first part names a non-public instance field of
        /// obj and the second names a public property of that field's current value, so
        /// "label1.Text" sets label1.Text to the resource value. Keys whose first part matches no
        /// field are skipped, parts after the second are ignored, and a key with no dot has no
        /// second part, so the indexing throws.
        /// </summary>
        public static void ApplyResXResourceFileToObjectOneLevel(object obj, string resourceFile) {
            ResXResourceReader rsxr = null;

            // Create an instance of ResXResourceReader.
            rsxr = new ResXResourceReader(resourceFile);
            try {
                // Create an IDictionaryEnumerator to iterate through the resources.
                IDictionaryEnumerator id = rsxr.GetEnumerator();
                Type type = obj.GetType();
                // Iterate through the resources.
                while (id.MoveNext()) {
                    string pKey = id.Key.ToString();
                    string[] lvls = pKey.Split('.');
                    // NonPublic plus Instance finds private, protected and internal instance
                    // fields only; a public or static field of that name is not matched and the
                    // key is skipped.
                    FieldInfo fi = type.GetField(lvls[0], System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                    if (fi != null) {
                        object objInstance = fi.GetValue(obj);
                        PropertyInfo p = objInstance.GetType().GetProperty(lvls[1]);
                        p.SetValue(objInstance, id.Value, null);
                    }
                }
            } finally {
                // Runs even when a property setter throws, so the resx file is never left open.
                rsxr.Close();
            }
            return;
        }

        /// <summary>
        /// Stores the whole object as one resource named after the file without its folder or
        /// extension, so "C:\cfg\layout.resx" holds a single entry keyed "layout".
        /// </summary>
        public static void SerializeObjectToResXResource(string file, object instance) {
            ResXResourceWriter rsxw = new ResXResourceWriter(file);
            try {
                rsxw.AddResource(Path.GetFileNameWithoutExtension(file), instance);
            } finally {
                rsxw.Close();
            }
        }

        /// <summary>
        /// FileMode.Create replaces an existing file, and the serializer is built from the runtime
        /// type, so a derived instance is written as its own type.
        /// </summary>
        public static void SerializeObject(string file, object instance) {
            FileStream fs = null;
            fs = new FileStream(file, FileMode.Create);
            try {
                XmlSerializer xs = new XmlSerializer(instance.GetType());
                xs.Serialize(fs, instance);
            } finally {
                fs.Close();
            }
        }

        /// <summary>
        /// FileMode.Open throws when the file is missing; type must match the type that was
        /// serialized or Deserialize fails.
        /// </summary>
        public static object DeserializeObject(string file, Type type) {
            object result = null;
            FileStream fs = null;
            fs = new FileStream(file, FileMode.Open);
            try {
                XmlSerializer xs = new XmlSerializer(type);
                result = xs.Deserialize(fs);
            } finally {
                fs.Close();
            }
            return result;
        }

        /// <summary>
        /// Makes a deep copy by writing the object to XML in memory and reading it back, so only
        /// members XmlSerializer handles survive the copy.
        /// </summary>
        public static object CloneObjectWithSerialization(object instance) {
            MemoryStream ms = null;
            ms = new MemoryStream();
            try {
                XmlSerializer xs = new XmlSerializer(instance.GetType());
                xs.Serialize(ms, instance);
            } catch {
                ms.Close();
                throw;
            }
            object result = null;
            try {
                // Serializing left the position at the end of the stream; rewinding is needed or
                // Deserialize would read nothing.
                ms.Position = 0;
                XmlSerializer xs = new XmlSerializer(instance.GetType());
                result = xs.Deserialize(ms);
            } finally {
                ms.Close();
            }
            return result;
        }

        /// <summary>
        /// Downloads a page as text, decoding it with the charset the response declares or with
        /// ISO-8859-1 when none is given.
        /// </summary>
        public static string GetWebPage(string page) {
            string result;
            HttpWebRequest req = (HttpWebRequest)WebRequest.Create(page);

            // The value is in milliseconds, so a request that has not responded after 15 seconds
            // throws.
            req.Timeout = 15000;//If is not define it's 100 seconds

            HttpWebResponse resp = (HttpWebResponse)req.GetResponse();
            Stream _Stream = resp.GetResponseStream();

            try {
                StreamReader sr;
                if (resp.CharacterSet != null && resp.CharacterSet != string.Empty) {
                    Encoding encod = Encoding.GetEncoding(resp.CharacterSet);
                    sr = new StreamReader(_Stream, encod);
                } else {
                    sr = new StreamReader(_Stream,Encoding.GetEncoding("ISO-8859-1"));
                }
                result = sr.ReadToEnd();
                sr.Close();
            } finally {
                _Stream.Close();
            }

            return result;
        }

        /// <summary>
        /// Get progress of a date in percent current date.
        /// </summary>
        /// <param name="debut"></param>
        /// <param name="fin"></param>
        /// <returns></returns>
        public static int GetProgress(DateTime debut, DateTime fin) {
            // Returns the elapsed share of the span as a percentage: with debut 10:00, fin 11:00
            // and now 10:15, 45 of 60 minutes remain and the result is 100 - 75 = 25. The cast
            // truncates, so 24.9 becomes 24.
            DateTime maintenant = DateTime.Now;
            // Spans already over report 100 and spans not yet started report 0, keeping the result
            // in the range 0 to 100.
            if (fin.CompareTo(maintenant) < 0)
                return 100;

            if (debut.CompareTo(maintenant) > 0)
                return 0;

            TimeSpan duree = fin.Subtract(debut);
            TimeSpan dureerestante = fin.Subtract(maintenant);
            // Reached when now equals fin; returning 100 here also covers debut, fin and now all
            // equal, which would otherwise divide zero by zero.
            if (dureerestante.TotalMilliseconds == 0)
                return 100;
            return (int)(100f - (float)dureerestante.TotalMilliseconds / (float)duree.TotalMilliseconds * 100f);
        }

        /// <summary>
        /// True only when the given handle is exactly the foreground window, not one of its child
        /// windows.
        /// </summary>
        public static bool IsWindowForeground(IntPtr hwnd) {
            return hwnd.Equals(GetForegroundWindow());
        }

        /// <summary>
        /// Maps the platform and version numbers to a name; any combination not listed, such as NT
        /// major version 10 or 5.3, keeps the value "UNKNOWN".
        /// </summary>
        public static string GetOSName() {
            // Environment class can be used to obtain info about
            // an operating system
            OperatingSystem os = System.Environment.OSVersion;

            // variable to hold our return value
            String osName = "UNKNOWN";
            switch (os.Platform) {
                case PlatformID.Win32Windows:
                    // this is a windows 98 or ME
                    switch (os.Version.Minor) {
                        case 0:
                            // some form of 95
                            osName = "Windows 95";
                            break;
                        case 10:
                            // some form of 98
                            if (os.Version.Revision.ToString() == "2222A")
                                osName = "Windows 98 Second Edition";
                            else
                                osName = "Windows 98";
                            break;
                        case 90:
                            // must be ME then
                            osName = "Windows Me";
                            break;
                    }
                    break;
                case PlatformID.Win32NT:
                    // must be Windows NT or Windows 2000
                    switch (os.Version.Major) {
                        case 3:
                            osName = "Windows NT 3.51";
                            break;
                        case 4:
                            // must be NT 4.0
                            osName = "Windows NT 4.0";
                            break;
                        case 5:
                            // 2000 or XP
                            switch (os.Version.Minor) {
                                case 0:
                                    // must be 2000
                                    osName = "Windows 2000";
                                    break;
                                case 1:
                                    // must be XP
                                    osName = "Windows XP";
                                    break;
                                case 2:
                                    // must be Server 2003
                                    osName = "Windows Server 2003";
                                    break;
                            }
                            break;
                        // Matched on the major number alone, so every 6.x version reports Windows
                        // Vista.
                        case 6:
                            // must be Vista
                            osName = "Windows Vista";
                            break;
                    }
                    break;
            }
            return osName;
        }

        /// <summary>
        /// Returns the chosen folder, or dossierCourant unchanged when the dialog is cancelled, so
        /// callers can assign the result directly.
        /// </summary>
        public static string SelectFolder(string dossierCourant, string texte) {
            // Displays a FolderBrowserDialog.  
            FolderBrowserDialog folderBrowserDialog1 = new FolderBrowserDialog();

            // The user can create a new folder.
            folderBrowserDialog1.ShowNewFolderButton = true;

            // Only the file system directory structure 
            // is shown in the dialog box.
            folderBrowserDialog1.RootFolder = Environment.SpecialFolder.MyComputer;

            // Set the initial selected folder or file for the FolderBrowserDialog.
            folderBrowserDialog1.SelectedPath = dossierCourant;

            // Set the descriptive text of the FolderBrowserDialog.
            folderBrowserDialog1.Description = texte;

            // Evaluates whether DialogResult returned is equivalent 
            // to the enumeration value, OK.
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK) {
                // If the result is true, 
                // then return the folder that was selected.
                return folderBrowserDialog1.SelectedPath;
            }
            return dossierCourant;

        }

        /// <summary>
        /// Returns the chosen file path, or fichier unchanged when the dialog is cancelled.
        /// </summary>
        public static string SelectFile(string fichier, string texte, string extensions, bool doitExister) {
            // Displays an OpenFileDialog
            OpenFileDialog dlgOpenFile = new OpenFileDialog();
            dlgOpenFile.Filter = extensions;
            // When doitExister is false the user may type a name that does not exist yet, but its
            // folder must still exist.
            dlgOpenFile.CheckFileExists = doitExister;
            dlgOpenFile.CheckPathExists = true;
            dlgOpenFile.AddExtension = false;
            dlgOpenFile.DereferenceLinks = true;
            dlgOpenFile.FileName = fichier;
            // With no current file the dialog starts in the executable's folder; otherwise the
            // full path of that file is used as the starting directory.
            if (fichier == null || fichier == string.Empty)
                dlgOpenFile.InitialDirectory = Path.GetDirectoryName(Application.ExecutablePath);
            else
                dlgOpenFile.InitialDirectory = Path.GetFullPath(fichier);
            dlgOpenFile.Multiselect = false;
            dlgOpenFile.ReadOnlyChecked = false;
            dlgOpenFile.Title = texte;
            dlgOpenFile.RestoreDirectory = true;

            // Evaluates whether DialogResult returned is equivalent 
            // to the enumeration value, OK.
            if (dlgOpenFile.ShowDialog() == DialogResult.OK) {
                // If the result is true, 
                // then return the file that was selected.
                return dlgOpenFile.FileName;
            }

            return fichier;
        }

        /// <summary>
        /// Cycles forward through an enum: with values 0, 1 and 2, an input of 1 gives 2 and 2
        /// wraps to 0. A value not found also returns the first value.
        /// </summary>
        public static int NextInEnum(Type e, int currentValue) {
            // Enum.GetValues orders values by their unsigned magnitude, not by declaration, and
            // the int casts require an enum whose underlying type is int.
            Array values = Enum.GetValues(e);
            for (int i = 0; i < values.Length; i++) {
                if ((int)values.GetValue(i) == currentValue) {
                    if (i + 1 == values.Length) break;
                    return (int)values.GetValue(i + 1);
                }
            }
            return (int)values.GetValue(0);
        }

        /// <summary>
        /// Cycles backward: with values 0, 1 and 2, an input of 2 gives 1. The loop never tests
        /// index 0, so the first value, like a value not found, wraps to the last one.
        /// </summary>
        public static int PreviousInEnum(Type e, int currentValue) {
            Array values = Enum.GetValues(e);
            for (int i = values.Length - 1; i > 0; i--) {
                if ((int)values.GetValue(i) == currentValue) {
                    if (i - 1 < 0) break;
                    return (int)values.GetValue(i - 1);
                }
            }
            return (int)values.GetValue(values.Length - 1);
        }

        /// <summary>
        /// Splits on spaces that are outside double quotes and strips the quotes: for a "b c" d the
        /// pieces are "a", then "b c" at the space after the closing quote, then "d" from the
        /// last-character branch. Two spaces in a row yield an empty argument, and an empty string
        /// yields an empty array.
        /// </summary>
        public static string[] ParseCommandLineParameters(string commandLine) {
            List<String> arguments = new List<string>();
            bool containsQuote = false;
            int lastSplit = 0;
            for (int i = 0; i < commandLine.Length; i++) {
                char c = commandLine[i];
                if (c == '"') {
                    containsQuote = !containsQuote;
                    // A closing quote as the final character ends the last argument; the quote
                    // itself is excluded and any other quotes are removed.
                    if (i == commandLine.Length - 1) {
                        arguments.Add(commandLine.Substring(lastSplit, i - lastSplit).Replace("\"", string.Empty));
                    }
                } else if (c == ' ' && !containsQuote) {
                    arguments.Add(commandLine.Substring(lastSplit, i - lastSplit).Replace("\"", string.Empty));
                    lastSplit = i + 1;
                } else if (i == commandLine.Length - 1) {
                    // The +1 includes the final character, which no later space would trigger
                    // adding.
                    arguments.Add(commandLine.Substring(lastSplit, i - lastSplit + 1));
                }
            }
            return arguments.ToArray();
        }

        /// <summary>
        /// Cleans only the file-name part, then appends " (n)" until no file has that name: if
        /// "C:\out\show.ts" exists the result is "C:\out\show (1).ts", or "(2)" if that one exists
        /// too.
        /// </summary>
        public static string GenerateUniqueFilename(string nomfichier) {
            nomfichier = Path.Combine(Path.GetDirectoryName(nomfichier), UsefulMethods.ConvertToFileName(Path.GetFileName(nomfichier)));
            if (!File.Exists(nomfichier))
                return nomfichier;

            string nomComplet = Path.GetDirectoryName(nomfichier);
            string nomfichierseul = Path.GetFileNameWithoutExtension(nomfichier);
            string extension = Path.GetExtension(nomfichier);
            int i = 1;
            do {
                // The folder is joined with a literal backslash rather than Path.Combine, so this
                // builds Windows-style paths.
                nomfichier = nomComplet + @"\" + nomfichierseul + " (" + i + ")" + extension;
                i++;
            } while (File.Exists(nomfichier));
            return nomfichier;
        }

        /// <summary>
        /// Native call that fills shortPath with the 8.3 form of path, writing at most
        /// shortPathLength characters.
        /// </summary>
        [DllImport("kernel32.dll", CharSet = CharSet.Auto)]
        public static extern int GetShortPathName([MarshalAs(UnmanagedType.LPTStr)]
			 string path, [MarshalAs(UnmanagedType.LPTStr)]
			 StringBuilder shortPath, int shortPathLength);

        /// <summary>
        /// The StringBuilder's capacity of 256 is passed as the buffer size; the call's return
        /// value is not checked, and whatever the buffer holds afterwards is returned.
        /// </summary>
        public static string ToShortPathName(string longName) {
            StringBuilder s = new StringBuilder(256);
            int iSize = s.Capacity;
            GetShortPathName(longName, s, iSize);
            return s.ToString();
        }

        /// <summary>
        /// Checks once, then polls every 50 ms until the file exists or pMillisecondes have passed;
        /// a timeout of zero or less means only the first check runs.
        /// </summary>
        public static bool WaitForFileCreation(string nomfichier, int pMillisecondes) {
            bool found = File.Exists(nomfichier);
            int start = Environment.TickCount;
            int current = Environment.TickCount;
            // The TickCount difference is computed in unchecked int arithmetic, so elapsed time
            // stays correct when the counter wraps around.
            while (!found && current - start < pMillisecondes) {
                Thread.Sleep(50);
                found = File.Exists(nomfichier);
                current = Environment.TickCount;
            }
            return found;
        }

        /// <summary>
        /// Delete all accent
        /// </summary>
        /// <param name="stIn"></param>
        /// <returns></returns>
        public static string RemoveDiacritics(String stIn) {
            // FormD splits a letter such as "é" into "e" plus a combining accent, and dropping the
            // non-spacing marks turns "Télé" into "Tele"; letters with no decomposition, such as
            // "ø", are kept.
            String stFormD = stIn.Normalize(NormalizationForm.FormD);
            StringBuilder sb = new StringBuilder();

            for (int ich = 0; ich < stFormD.Length; ich++) {
                UnicodeCategory uc = CharUnicodeInfo.GetUnicodeCategory(stFormD[ich]);
                if (uc != UnicodeCategory.NonSpacingMark) {
                    sb.Append(stFormD[ich]);
                }
            }
            return (sb.ToString());
        }

        /// <summary>
        /// Gives the bounds of the screen that shows the control's form, or the primary screen for
        /// a null control.
        /// </summary>
        public static Rectangle FindWindowCurrentScreenBounds(Control ctrl) {
            if (ctrl == null)
                return Screen.PrimaryScreen.Bounds;

            Rectangle bounds;
            Form frm = ctrl as Form;
            if (frm == null)
                frm = ctrl.FindForm();
            if (frm != null) {
                // Screen.FromRectangle picks the screen with the largest overlap, so a form
                // spanning two monitors maps to the one holding most of it.
                bounds = Screen.FromRectangle(frm.Bounds).Bounds;
            } else {
                // Fallback for a control that is not on any form.
                bounds = Screen.FromControl(ctrl).Bounds;
            }

            return bounds;
        }

        /// <summary>
        /// Lets the shell open the URL with the default handler; any failure is shown to the user
        /// as a warning instead of being thrown.
        /// </summary>
        public static void OpenURL(string url) {
            try {
                System.Diagnostics.ProcessStartInfo p = new System.Diagnostics.ProcessStartInfo();
                p.UseShellExecute = true;
                p.FileName = url;
                System.Diagnostics.Process.Start(p);
            } catch (Exception ex) {
                // Any "%n" in the message template becomes a line break, then the URL fills
                // placeholder {0} and the error text fills {1}.
                MessageBox.Show(
                    string.Format(
                            Messages.UnableToOpenUrl.Replace("%n", Environment.NewLine),
                            url, ex.Message),
                        Application.ProductName,
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Holds the fallback color table so repeated calls reuse one instance.
        /// </summary>
        private static ProfessionalColorTable cacheProfessionalColorTableColorTable = null;

        /// <summary>
        /// Return the current ProfessionalColorTable. Warning: never return null
        /// </summary>
        /// <returns></returns>
        public static ProfessionalColorTable GetCurrentProfessionalColorTable() {
            // Is a ProfessionalRenderer and so return the ColorTable
            ToolStripProfessionalRenderer renderer = ToolStripManager.Renderer as ToolStripProfessionalRenderer;
            // When the current tool strip renderer is a professional one, its own table is
            // returned and the cache is not used.
            if (renderer != null) {
                return renderer.ColorTable;
            }

            //otherwise, return a default one (cached rather than allocing new ones each time)
            if (cacheProfessionalColorTableColorTable == null) {
                // Created on the first call that finds no professional renderer and returned on
                // later calls.
                cacheProfessionalColorTableColorTable = new ProfessionalColorTable();
            }
            return cacheProfessionalColorTableColorTable;
        }

        /// <summary>
        /// Draws the image at its own size with its top-left corner at point; the same low and high
        /// color key makes only that exact color transparent. A null image draws nothing.
        /// </summary>
        public static void DrawTransparentImage(this Graphics graphics, TransparentImage transparentImage, Point point) {
            Image image = transparentImage.Image.Image;
            if (image == null) return;
            ImageAttributes attr = new ImageAttributes();
            attr.SetColorKey(transparentImage.TransparentColor.Color, transparentImage.TransparentColor.Color, ColorAdjustType.Bitmap);
            graphics.DrawImage(image, new Rectangle(point, image.Size), 0, 0, image.Width, image.Height, GraphicsUnit.Pixel, attr);
        }
        /// <summary>
        /// Same color keying as the overload above, but the whole image is scaled to fill
        /// rectangle.
        /// </summary>
        public static void DrawTransparentImage(this Graphics graphics, TransparentImage transparentImage, Rectangle rectangle) {
            Image image = transparentImage.Image.Image;
            if (image == null) return;
            ImageAttributes attr = new ImageAttributes();
            attr.SetColorKey(transparentImage.TransparentColor.Color, transparentImage.TransparentColor.Color, ColorAdjustType.Bitmap);
            graphics.DrawImage(image, rectangle, 0, 0, image.Width, image.Height, GraphicsUnit.Pixel, attr);
        }

        /// <summary>
        /// Create of XmlNamespaceManager for xpath querry
        /// </summary>
        /// <param name="doc"></param>
        /// <returns></returns>
        public static XmlNamespaceManager CreateNamespaceManager(XmlDocument doc) {
            // Registers every namespace declared on the document element for XPath queries:
            // xmlns:media="X" registers the prefix media, and a plain xmlns is registered under
            // the empty prefix. Declarations on nested elements are not read.
            XmlNamespaceManager nsmgr = new XmlNamespaceManager(doc.NameTable);
            foreach (XmlAttribute attr in doc.SelectSingleNode("/*").Attributes) {
                if (attr.Prefix == "xmlns") {
                    nsmgr.AddNamespace(attr.LocalName, attr.Value);
                } else if (attr.LocalName == "xmlns") {
                    nsmgr.AddNamespace(string.Empty, attr.Value);
                }
            }
            return nsmgr;
        }
    }
}
