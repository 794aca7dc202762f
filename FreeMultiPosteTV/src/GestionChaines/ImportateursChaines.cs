/*
 * Builds lists of ChainesChaine from channel playlists. One importer reads an M3U playlist over
 * HTTP, and the others read a zip of .m3u files, either from a local path or from a downloaded web
 * file. Each public importer matches DelegueImportateurChaines, so a caller can pick one and pass
 * a progress callback and a parameter. The importers call the callback with -1 while they work; if
 * it returns false, they stop and return null instead of a list.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Net;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Eyefinder;

namespace FreeMultiPosteTV.GestionChaines
{
    public class ImportateursChaines
    {
        /// <summary>
        /// The importers here always pass -1, and a false return asks them to stop.
        /// </summary>
        public delegate bool DelegueAvancementImportateurChaines(int avancement);

        /// <summary>
        /// The param argument carries importer-specific input: it holds the zip path for
        /// ImportateurFichierZippesAvecM3U and is ignored by the others.
        /// </summary>
        public delegate List<ChainesChaine> DelegueImportateurChaines(DelegueAvancementImportateurChaines delegue, object param);

        /// <summary>
        /// Expects a first line equal to #EXTM3U, ignoring case, then pairs of lines: an info line
        /// holding the channel number and name, followed by the MRL line.
        /// </summary>
        public static List<ChainesChaine> ImportateurFreebox(DelegueAvancementImportateurChaines delegue, object param)
        {
            HttpWebRequest requete = (HttpWebRequest)WebRequest.Create(Configuration.Configuration.Instance.ConfigurationChaines.AdressePlaylistFreebox);
            HttpWebResponse reponse = (HttpWebResponse)requete.GetResponse();
            Stream fluxReponse = reponse.GetResponseStream();
            try
            {
                StreamReader lecteur = new StreamReader(fluxReponse, Encoding.UTF8);

                string ligne = lecteur.ReadLine();
                // An empty response gives a null line, which also compares unequal and throws.
                if (String.Compare(ligne, "#EXTM3U", true) != 0)
                {
                    throw new ApplicationException("L'entête de la playlist est incorrect.");
                }

                List<ChainesChaine> lstChainesRetour = new List<ChainesChaine>();

                while (!lecteur.EndOfStream)
                {
                    // Cancellation is checked once per channel, before its lines are read.
                    if (!delegue(-1))
                    {
                        return null;
                    }
                    ChainesChaine chaine = new ChainesChaine();
                    ligne = lecteur.ReadLine();

                    // For example, with "#EXTINF:0,12 - Chaine A", the comma is at 9, so the start
                    // is 10 and " - " is at 12. Id becomes Substring(15), "Chaine A", and Canal
                    // parses Substring(10, 2), "12". A line without " - " makes the Canal
                    // Substring length negative, which throws.
                    int positionParametresDeChaineDebut = ligne.IndexOf(",") + 1;
                    int positionIdentificationMRL = ligne.IndexOf(" - ");
                    chaine.Id = ligne.Substring(positionIdentificationMRL + 3);
                    chaine.Description = chaine.Id;

                    // Traitements specifiques.
                    if (chaine.Id.StartsWith("France 3", StringComparison.CurrentCultureIgnoreCase))
                    {
                        chaine.Image = "France 3.jpg";
                    }
                    else if (chaine.Id.StartsWith("NRJ 12", StringComparison.CurrentCultureIgnoreCase))
                    {
                        chaine.Image = "NRJ 12.jpg";
                    }
                    else
                    {
                        chaine.Image = Utils.Utils.TransformerEnNomDeFichier(chaine.Id) + ".jpg";
                    }

                    // int.Parse throws FormatException when the text between the comma and " - "
                    // is not an integer.
                    chaine.Canal = (uint)int.Parse(ligne.Substring(positionParametresDeChaineDebut, positionIdentificationMRL - positionParametresDeChaineDebut));
                    // The line after the info line is kept unchanged as the MRL; at the end of the
                    // stream, ReadLine gives null.
                    chaine.MRL = lecteur.ReadLine();
                    chaine.Categorie = "Freebox";
                    lstChainesRetour.Add(chaine);
                }

                lecteur.Close();
                return lstChainesRetour;
            }
            finally
            {
                // The response stream is closed whether parsing returns, is cancelled or throws.
                fluxReponse.Close();
            }
        }

        /// <summary>
        /// Downloads the zip to a temporary file and hands that file to Dezipper. The temporary
        /// file is deleted on every path out, including cancellation and errors.
        /// </summary>
        private static List<ChainesChaine> ImportateurFichierWebZippeAvecFichiersM3UDedans(DelegueAvancementImportateurChaines delegue, string categorieDesFichiers, string adresseFichierZip)
        {
            string nomTemporaire = Path.GetTempFileName();
            try
            {
                WebClient client = new WebClient();
                Exception erreur = null;
                bool termine = false;
                // The end of the download is known from its completed event, which brings its error.
                client.DownloadFileCompleted += delegate(object sender, System.ComponentModel.AsyncCompletedEventArgs e) { erreur = e.Error; termine = true; };
                client.DownloadFileAsync(new Uri(adresseFichierZip), nomTemporaire);

                // DoEvents lets queued messages run while this loop waits, including a completed
                // event posted to the UI thread. Cancellation is checked about every 50 ms.
                while (!termine)
                {
                    Application.DoEvents();
                    if (!delegue(-1))
                    {
                        client.CancelAsync();
                        // Waits until the cancelled download has stopped before the finally block
                        // deletes the file.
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
                    // A download failure reaches the caller as an exception rather than a null or
                    // empty list.
                    throw erreur;
                }
                return Dezipper(delegue, nomTemporaire, categorieDesFichiers);
            }
            finally
            {
                try
                {
                    // Delete errors are swallowed so they do not replace the result or an
                    // exception already in flight.
                    File.Delete(nomTemporaire);
                }
                catch
                {
                }
            }
        }

        public static List<ChainesChaine> ImportateurFichierZippesAvecM3U(DelegueAvancementImportateurChaines delegue, object param)
        {
            // The param must be a string path to a local zip, or the cast throws
            // InvalidCastException. The channels get the category "Perso".
            return Dezipper(delegue, (string)param, "Perso");
        }

        /// <summary>
        /// For each non-directory .m3u entry, the first line that is non-empty, does not start with
        /// '#' and parses as an absolute Uri becomes the MRL, and Id is the entry name without its
        /// extension. Canal counts only the channels added, so with a.m3u valid, b.txt, c.m3u with
        /// no address, and d.m3u valid, a gets 1 and d gets 2.
        /// </summary>
        private static List<ChainesChaine> Dezipper(DelegueAvancementImportateurChaines delegue, string nomLocal, string categorie)
        {
            OrganicBit.Zip.ZipArchive lEzip = new OrganicBit.Zip.ZipArchive(nomLocal, FileAccess.Read);
            List<ChainesChaine> retour = new List<ChainesChaine>();
            try
            {
                while (lEzip.MoveNext())
                {
                    OrganicBit.Zip.ZipEntry ezipEntry = lEzip.Current;

                    if (ezipEntry.Name.EndsWith(".m3u", StringComparison.CurrentCultureIgnoreCase) && !ezipEntry.IsDirectory)
                    {
                        StreamReader lecteur = new StreamReader(lEzip[ezipEntry.Name]);
                        try
                        {
                            string ligne;

                            Uri adresse = null;

                            // Reading stops at the first usable address, so later lines in the
                            // entry are ignored.
                            while (adresse == null && !lecteur.EndOfStream)
                            {
                                ligne = lecteur.ReadLine();
                                if (ligne != null && ligne.Length > 0 && ligne[0] != '#')
                                {
                                    try
                                    {
                                        // Relative or malformed text throws UriFormatException
                                        // here; it is caught and the next line is tried.
                                        adresse = new Uri(ligne);
                                    }
                                    catch
                                    {
                                    }
                                }
                            }

                            if (adresse != null)
                            {
                                ChainesChaine chaine = new ChainesChaine();
                                chaine.Id = Path.GetFileNameWithoutExtension(ezipEntry.Name);
                                chaine.Description = chaine.Id;
                                chaine.Image = Utils.Utils.TransformerEnNomDeFichier(chaine.Id) + ".jpg";
                                chaine.Canal = (uint)(retour.Count + 1);
                                chaine.Categorie = categorie;
                                chaine.MRL = adresse.ToString();

                                retour.Add(chaine);
                            }
                            else
                            {
                                adresse = null;
                            }
                        }
                        finally
                        {
                            lecteur.Close();
                        }
                    }

                    // Cancellation is checked after every entry, including those that are not
                    // .m3u.
                    if (!delegue(-1))
                    {
                        return null;
                    }
                }
            }
            finally
            {
                // The archive is closed on every path, including a cancelled return of null.
                lEzip.Close();
            }
            return retour;
        }

        public static List<ChainesChaine> ImportateurWebTV(DelegueAvancementImportateurChaines delegue, object param)
        {
            // The param is ignored, and the zip address comes from the channel configuration.
            return ImportateurFichierWebZippeAvecFichiersM3UDedans(delegue, "WebTV", Configuration.Configuration.Instance.ConfigurationChaines.AdressePlayListWebTV);
        }

        public static List<ChainesChaine> ImportateurWebRadio(DelegueAvancementImportateurChaines delegue, object param)
        {
            return ImportateurFichierWebZippeAvecFichiersM3UDedans(delegue, "WebRadio", Configuration.Configuration.Instance.ConfigurationChaines.AdressePlayListWebRadio);
        }

        public static List<ChainesChaine> ImportateurWebCam(DelegueAvancementImportateurChaines delegue, object param)
        {
            return ImportateurFichierWebZippeAvecFichiersM3UDedans(delegue, "Webcam", Configuration.Configuration.Instance.ConfigurationChaines.AdressePlayListWebcam);
        }
    }
}
