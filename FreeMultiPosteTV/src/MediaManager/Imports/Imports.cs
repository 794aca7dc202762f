/*
 * Turns channel playlists into lists of MediaListMedia, each with a name, description, image file
 * name, channel number and, for playlists, an MRL resource. The public importers fit
 * DelegueImportateurChaines and differ in where the text comes from: an HTTP response, a local
 * file, a zip that is downloaded to a temporary file or read locally, or an XMLTV file. LireM3U
 * parses plain playlists, Dezipper parses archives of small playlists, and CreerChaine builds
 * every channel except those of the box reader. The loops call Continuer between steps, so a stop
 * yields null rather than a partial list; network, file and parser errors reach the caller.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Net;
using System.IO;
using System.IO.Compression;
using System.Windows.Forms;
using System.Xml;
using FreeMultiPosteTV.Utils;

namespace FreeMultiPosteTV.MediaManager.Imports
{
    /// <summary>
    /// Channel importers matching DelegueImportateurChaines (ported from
    /// GestionChaines.ImportateursChaines). Each calls the progress delegate, when there is one,
    /// with -1 and returns null as soon as that delegate returns false. The addresses come from
    /// MediaManager's ImportsConfiguration.
    /// </summary>
    public static class Imports
    {
        /// <summary>
        /// Every importer here passes -1, so the argument carries no progress amount; only the
        /// returned value matters: true goes on, false stops the import.
        /// </summary>
        public delegate bool DelegueAvancementImportateurChaines(int avancement);

        /// <summary>
        /// The callback may be null; param is a path for the local-file importers and is not read
        /// by the address-based ones; the result is null when the import was stopped.
        /// </summary>
        public delegate List<MediaListMedia> DelegueImportateurChaines(DelegueAvancementImportateurChaines delegue, object param);

        /// <summary>
        /// Read through Configuration.Configuration.Instance on each access, so an importer uses
        /// the addresses configured at the time it runs.
        /// </summary>
        private static Configuration.Configuration.Imports Adresses
        {
            get { return Configuration.Configuration.Instance.ImportsConfiguration; }
        }

        /// <summary>
        /// False when the import must stop. With no delegate (the Top 15 panel calls with null),
        /// the import never stops.
        /// </summary>
        private static bool Continuer(DelegueAvancementImportateurChaines delegue)
        {
            return delegue == null || delegue(-1);
        }

        /// <summary>
        /// Reads the box M3U playlist. After the "#EXTM3U" header, every entry is two lines: an
        /// info line, then the MRL. For "#EXTINF:0,12 - Name" this gives Channel 12 and Name "Name".
        /// The box has one playlist, so param ("TV" or "Radio") does not change what is read.
        /// </summary>
        public static List<MediaListMedia> ImportateurFreebox(DelegueAvancementImportateurChaines delegue, object param)
        {
            // A network or HTTP failure in GetResponse is thrown before the try block, when there
            // is no stream to close yet.
            HttpWebRequest requete = (HttpWebRequest)WebRequest.Create(Adresses.FreeboxPlaylist);
            HttpWebResponse reponse = (HttpWebResponse)requete.GetResponse();
            Stream fluxReponse = reponse.GetResponseStream();
            try
            {
                StreamReader lecteur = new StreamReader(fluxReponse, Encoding.UTF8);

                string ligne = lecteur.ReadLine();
                // The true argument makes the check case-insensitive; an empty response gives a
                // null first line, which also compares unequal and throws.
                if (String.Compare(ligne, "#EXTM3U", true) != 0)
                {
                    throw new ApplicationException("L'entête de la playlist est incorrect.");
                }

                List<MediaListMedia> lstChainesRetour = new List<MediaListMedia>();

                // Each pass reads the info line here and the MRL line further down, so the reader
                // moves two lines per channel; a blank line in the info position is consumed on
                // its own.
                while (!lecteur.EndOfStream)
                {
                    if (!Continuer(delegue))
                    {
                        return null;
                    }
                    MediaListMedia chaine = new MediaListMedia();
                    ligne = lecteur.ReadLine();
                    if (ligne.Length == 0)
                    {
                        continue;
                    }

                    // For "#EXTINF:0,12 - Name", IndexOf(",") is 9, so the number starts at 10; "
                    // - " is at 12, so Name is Substring(15) = "Name" and the number is
                    // Substring(10, 2) = "12".
                    int positionParametresDeChaineDebut = ligne.IndexOf(",") + 1;
                    int positionIdentificationMRL = ligne.IndexOf(" - ");
                    chaine.Name = ligne.Substring(positionIdentificationMRL + 3);
                    chaine.Description = chaine.Name;

                    // Traitements specifiques.
                    if (chaine.Name.StartsWith("France 3", StringComparison.CurrentCultureIgnoreCase))
                    {
                        chaine.Image = "France 3.jpg";
                    }
                    else if (chaine.Name.StartsWith("NRJ 12", StringComparison.CurrentCultureIgnoreCase))
                    {
                        chaine.Image = "NRJ 12.jpg";
                    }
                    else
                    {
                        // The two prefixes above match case-insensitively even when more text
                        // follows them, and they give a fixed image name; every other name gets
                        // the image name built by UsefulMethods.ConvertToFileName with ".jpg"
                        // added.
                        chaine.Image = UsefulMethods.ConvertToFileName(chaine.Name) + ".jpg";
                    }

                    // int.Parse throws when the text between the comma and " - " is not a number,
                    // and that exception ends the whole import instead of skipping the entry.
                    chaine.Channel = int.Parse(ligne.Substring(positionParametresDeChaineDebut, positionIdentificationMRL - positionParametresDeChaineDebut));
                    chaine.Type = MediaListMediaType.AudioVideo;
                    chaine.MediaResource = new MediaListMediaMediaResource();
                    chaine.MediaResource.Type = MediaListMediaMediaResourceType.MRL;
                    // No check is made here; a missing second line leaves the MRL null.
                    chaine.MediaResource.Value = lecteur.ReadLine();
                    lstChainesRetour.Add(chaine);
                }

                // The finally block below still closes the response stream on the paths that skip
                // this line, such as a stop or an exception.
                lecteur.Close();
                return lstChainesRetour;
            }
            finally
            {
                fluxReponse.Close();
            }
        }

        /// <summary>
        /// param is not read; the address comes from the configuration.
        /// </summary>
        public static List<MediaListMedia> ImportateurNeufbox(DelegueAvancementImportateurChaines delegue, object param)
        {
            return ImportateurFichierWebM3U(delegue, Adresses.NeufboxPlaylist);
        }

        public static List<MediaListMedia> ImportateurOrange(DelegueAvancementImportateurChaines delegue, object param)
        {
            return ImportateurFichierWebM3U(delegue, Adresses.OrangePlaylist);
        }

        /// <summary>
        /// param must be the local M3U path.
        /// </summary>
        public static List<MediaListMedia> ImportateurFichierM3U(DelegueAvancementImportateurChaines delegue, object param)
        {
            // The true argument lets a byte order mark override Encoding.Default. A bad path
            // throws here, before the try, when there is nothing to close.
            StreamReader lecteur = new StreamReader((string)param, Encoding.Default, true);
            try
            {
                return LireM3U(delegue, lecteur);
            }
            finally
            {
                lecteur.Close();
            }
        }

        /// <summary>
        /// Shared by the importers whose playlist is a plain M3U at a web address; unlike
        /// ImportateurFreebox, no header line is required, since LireM3U ignores every '#' line
        /// that is not "#EXTINF".
        /// </summary>
        private static List<MediaListMedia> ImportateurFichierWebM3U(DelegueAvancementImportateurChaines delegue, string adresse)
        {
            HttpWebRequest requete = (HttpWebRequest)WebRequest.Create(adresse);
            HttpWebResponse reponse = (HttpWebResponse)requete.GetResponse();
            Stream fluxReponse = reponse.GetResponseStream();
            try
            {
                return LireM3U(delegue, new StreamReader(fluxReponse, Encoding.UTF8));
            }
            finally
            {
                fluxReponse.Close();
            }
        }

        /// <summary>
        /// Makes one channel per entry of a playlist: the text after the comma of a "#EXTINF" line
        /// names the channel, and the next line that is neither blank nor a comment is its MRL. An
        /// address without "#EXTINF" line is named after itself. Channels are numbered 1, 2, 3 in
        /// file order.
        /// </summary>
        private static List<MediaListMedia> LireM3U(DelegueAvancementImportateurChaines delegue, TextReader lecteur)
        {
            List<MediaListMedia> retour = new List<MediaListMedia>();
            string nom = null;
            string ligne;
            while ((ligne = lecteur.ReadLine()) != null)
            {
                if (!Continuer(delegue))
                {
                    return null;
                }
                // Trimming lets indented lines, and lines ending in spaces or a carriage return,
                // still match the checks below.
                ligne = ligne.Trim();
                if (ligne.Length == 0)
                {
                    continue;
                }
                if (ligne.StartsWith("#EXTINF", StringComparison.CurrentCultureIgnoreCase))
                {
                    // For "#EXTINF:-1,News" the name is "News". A later "#EXTINF" line before any
                    // address replaces it. With no comma, IndexOf gives -1 and the whole trimmed
                    // line becomes the name.
                    nom = ligne.Substring(ligne.IndexOf(",") + 1).Trim();
                }
                else if (ligne[0] != '#')
                {
                    // Reached for each non-blank line not starting with '#'. Other '#' lines, such
                    // as the "#EXTM3U" header, are skipped and leave the pending name as it is.
                    if (string.IsNullOrEmpty(nom))
                    {
                        nom = ligne;
                    }
                    // The number is the count added so far plus one, so lines that are skipped
                    // take no number. Clearing nom keeps one "#EXTINF" name from also naming the
                    // next address.
                    retour.Add(CreerChaine(nom, retour.Count + 1, ligne));
                    nom = null;
                }
            }
            return retour;
        }

        /// <summary>
        /// A null mrl, as the XMLTV importer passes, leaves MediaResource unset on the new channel.
        /// </summary>
        private static MediaListMedia CreerChaine(string nom, int canal, string mrl)
        {
            MediaListMedia chaine = new MediaListMedia();
            chaine.Name = nom;
            chaine.Description = nom;
            chaine.Image = UsefulMethods.ConvertToFileName(nom) + ".jpg";
            chaine.Channel = canal;
            chaine.Type = MediaListMediaType.AudioVideo;
            if (mrl != null)
            {
                chaine.MediaResource = new MediaListMediaMediaResource();
                chaine.MediaResource.Type = MediaListMediaMediaResourceType.MRL;
                chaine.MediaResource.Value = mrl;
            }
            return chaine;
        }

        private static List<MediaListMedia> ImportateurFichierWebZippeAvecFichiersM3UDedans(DelegueAvancementImportateurChaines delegue, string adresseFichierZip)
        {
            // Path.GetTempFileName creates an empty file, which the download overwrites. The
            // finally block deletes it whether the import ends, stops or fails, and ignores any
            // delete error.
            string nomTemporaire = Path.GetTempFileName();
            try
            {
                WebClient client = new WebClient();
                Exception erreur = null;
                bool termine = false;
                // The end of the download is known from its completed event, which brings its error.
                client.DownloadFileCompleted += delegate(object sender, System.ComponentModel.AsyncCompletedEventArgs e) { erreur = e.Error; termine = true; };
                client.DownloadFileAsync(new Uri(adresseFichierZip), nomTemporaire);

                // When the download starts on a UI thread, its completed event arrives through
                // that thread's messages, so without DoEvents termine would never turn true. The
                // loop also lets a stop click be seen, and it sleeps 50 ms per pass.
                while (!termine)
                {
                    Application.DoEvents();
                    if (!Continuer(delegue))
                    {
                        // CancelAsync only requests the cancel; waiting until IsBusy is false
                        // makes the delete in finally come after the download has let go of the
                        // file.
                        client.CancelAsync();
                        while (client.IsBusy)
                        {
                            Application.DoEvents();
                            System.Threading.Thread.Sleep(50);
                        }
                        return null;
                    }
                    System.Threading.Thread.Sleep(50);
                }
                if (erreur != null)
                {
                    // A failed download, such as an HTTP error, is rethrown here on the calling
                    // thread.
                    throw erreur;
                }
                return Dezipper(delegue, nomTemporaire);
            }
            finally
            {
                try
                {
                    File.Delete(nomTemporaire);
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// param must be the local zip path.
        /// </summary>
        public static List<MediaListMedia> ImportateurFichierZippesAvecM3U(DelegueAvancementImportateurChaines delegue, object param)
        {
            return Dezipper(delegue, (string)param);
        }

        /// <summary>
        /// Makes one channel per .m3u entry. The first non-comment line that parses as a Uri
        /// becomes its MRL, and the entry name without extension becomes its Name. Entries with no
        /// such line are skipped.
        /// </summary>
        private static List<MediaListMedia> Dezipper(DelegueAvancementImportateurChaines delegue, string nomLocal)
        {
            // The archive owns the FileStream, so disposing the archive in finally also closes the
            // file.
            ZipArchive lEzip = new ZipArchive(new FileStream(nomLocal, FileMode.Open, FileAccess.Read), ZipArchiveMode.Read);
            List<MediaListMedia> retour = new List<MediaListMedia>();
            try
            {
                foreach (ZipArchiveEntry ezipEntry in lEzip.Entries)
                {
                    // Only the entry's file name is tested, so .m3u files inside folders count
                    // too. Other entries are skipped but still reach the Continuer check below.
                    if (ezipEntry.Name.EndsWith(".m3u", StringComparison.CurrentCultureIgnoreCase))
                    {
                        StreamReader lecteur = new StreamReader(ezipEntry.Open());
                        try
                        {
                            string ligne;

                            Uri adresse = null;

                            // Reading stops at the first accepted address, so the rest of the
                            // entry is never read. Lines that Uri rejects, such as relative paths,
                            // are passed over by the empty catch.
                            while (adresse == null && !lecteur.EndOfStream)
                            {
                                ligne = lecteur.ReadLine();
                                if (ligne != null && ligne.Length > 0 && ligne[0] != '#')
                                {
                                    try
                                    {
                                        adresse = new Uri(ligne);
                                    }
                                    catch
                                    {
                                    }
                                }
                            }

                            if (adresse != null)
                            {
                                retour.Add(CreerChaine(Path.GetFileNameWithoutExtension(ezipEntry.Name), retour.Count + 1, adresse.ToString()));
                            }
                        }
                        finally
                        {
                            lecteur.Close();
                        }
                    }

                    // Checked after each entry, so a stop takes effect only between entries and
                    // returns null even when channels were already found.
                    if (!Continuer(delegue))
                    {
                        return null;
                    }
                }
            }
            finally
            {
                lEzip.Dispose();
            }
            return retour;
        }

        /// <summary>
        /// param is not read by this importer or by the other zip importers below; each one
        /// downloads its own configured archive.
        /// </summary>
        public static List<MediaListMedia> ImportateurWebTV(DelegueAvancementImportateurChaines delegue, object param)
        {
            return ImportateurFichierWebZippeAvecFichiersM3UDedans(delegue, Adresses.PlayListWebTV_UniversFreebox);
        }

        public static List<MediaListMedia> ImportateurWebRadio(DelegueAvancementImportateurChaines delegue, object param)
        {
            return ImportateurFichierWebZippeAvecFichiersM3UDedans(delegue, Adresses.PlayListWebRadio_UniversFreebox);
        }

        public static List<MediaListMedia> ImportateurWebCam(DelegueAvancementImportateurChaines delegue, object param)
        {
            return ImportateurFichierWebZippeAvecFichiersM3UDedans(delegue, Adresses.PlayListWebcam_UniversFreebox);
        }

        public static List<MediaListMedia> ImportateurWebTV_TvFreePlayer(DelegueAvancementImportateurChaines delegue, object param)
        {
            return ImportateurFichierWebZippeAvecFichiersM3UDedans(delegue, Adresses.PlayListWebTV_TvFreePlayer);
        }

        public static List<MediaListMedia> ImportateurWebRadio_TvFreePlayer(DelegueAvancementImportateurChaines delegue, object param)
        {
            return ImportateurFichierWebZippeAvecFichiersM3UDedans(delegue, Adresses.PlayListWebRadio_TvFreePlayer);
        }

        /// <summary>
        /// param must be the local XMLTV path. Makes one channel, with no resource, per channel
        /// element, named after its first display-name (the name the TV listings use), numbered 1,
        /// 2, 3 in file order.
        /// </summary>
        public static List<MediaListMedia> ImportateurXMLTV(DelegueAvancementImportateurChaines delegue, object param)
        {
            // DTD content is skipped and no resolver is set, so a file with a DOCTYPE line loads
            // without fetching the DTD.
            XmlReaderSettings settings = new XmlReaderSettings();
            settings.DtdProcessing = DtdProcessing.Ignore;
            settings.XmlResolver = null;

            List<MediaListMedia> retour = new List<MediaListMedia>();
            XmlReader xtr = XmlReader.Create((string)param, settings);
            try
            {
                while (xtr.Read())
                {
                    if (xtr.NodeType == XmlNodeType.Element && string.Compare(xtr.Name, "channel", true) == 0)
                    {
                        if (!Continuer(delegue))
                        {
                            return null;
                        }
                        // ReadSubtree limits canal to this channel element. Closing it moves xtr
                        // to the channel's end, so the outer Read goes on after it, even though
                        // the loop stops at the first display-name.
                        XmlReader canal = xtr.ReadSubtree();
                        string nom = null;
                        while (nom == null && canal.Read())
                        {
                            if (canal.NodeType == XmlNodeType.Element && string.Compare(canal.Name, "display-name", true) == 0)
                            {
                                nom = canal.ReadElementContentAsString();
                            }
                        }
                        canal.Close();
                        // A channel whose display-name is missing or empty gets no entry and takes
                        // no number, so the numbers stay consecutive.
                        if (!string.IsNullOrEmpty(nom))
                        {
                            retour.Add(CreerChaine(nom, retour.Count + 1, null));
                        }
                    }
                }
            }
            finally
            {
                xtr.Close();
            }
            return retour;
        }
    }
}
