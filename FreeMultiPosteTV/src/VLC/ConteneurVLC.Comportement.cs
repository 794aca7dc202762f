using System;
using System.IO;
using System.Resources;
using System.Windows.Forms;
using FreeMultiPosteTV.Configuration;
using Aspect = FreeMultiPosteTV.VLC.VLC.Aspect;
using Rognage = FreeMultiPosteTV.VLC.VLC.Rognage;


namespace FreeMultiPosteTV.VLC
{
    internal partial class ConteneurVLC : UserControl
    {
        #region CONSTANTES ET ENUMERATIONS

        // base de développements sur le plugin ActiveX VLC : 
        // http://www.codeproject.com/KB/audio-video/plaympeg2tswithvlcplugin.aspx
        // http://forum.videolan.org/viewtopic.php?p=24458&%20highlight=EmbeddedVLC_modified.zip
        // http://forum.videolan.org/viewtopic.php?f=13&t=77765&sid=8d5972d749f86b37b279a698f709d3ee
        // http://forum.videolan.org/viewtopic.php?f=13&t=83114&hilit=embeddedvlc
        // http://forum.videolan.org/viewtopic.php?f=13&t=83112&hilit=Create+your+own+media+player+with+the+VLC+ActiveX
        // http://forum.videolan.org/viewtopic.php?f=16&t=72885&hilit=embeddedvlc+crop
        // http://forum.videolan.org/viewtopic.php?f=13&t=76114&hilit=embeddedvlc+crop
        // http://openview.sourceforge.net/api/class_open_view_1_1_helpers_1_1_vlc_1_1_vlc_ctrl.html?PHPSESSID=2898b0a2ac48937fcd1e79f4a46b9cfa
        // http://forum.videolan.org/viewtopic.php?f=13&t=78932&hilit=overlay+frame

        private const string m_NomSauvegardeFichierConfigurationVLC = "vlcrc_original_freemultipostetv";

        #endregion CONSTANTES ET ENUMERATIONS

        #region METHODES PRIVEES

        // Fonction permettant de créer un fichier temporaire (extension .m3u) pour saisir des options
        private string CreerFichierM3U(string MRL)
        {
            // Returns the full path of the written file, or null if anything throws. The MRL used
            // as the starting value is never returned.
            string fichierTemporaire = MRL;

            try
            {
                string strAspectRatio = string.Empty;
                // Aucun, and any value not listed, adds no aspect-ratio line.
                switch (this.m_AspectCourant)
                {
                    case Aspect.aspect_1_1:
                        strAspectRatio = "#EXTVLCOPT:aspect-ratio=1:1";
                        break;

                    case Aspect.aspect_4_3:
                        strAspectRatio = "#EXTVLCOPT:aspect-ratio=4:3";
                        break;

                    case Aspect.aspect_16_9:
                        strAspectRatio = "#EXTVLCOPT:aspect-ratio=16:9";
                        break;

                    case Aspect.aspect_16_10:
                        strAspectRatio = "#EXTVLCOPT:aspect-ratio=16:10";
                        break;

                    case Aspect.aspect_221_100:
                        strAspectRatio = "#EXTVLCOPT:aspect-ratio=221:100";
                        break;

                    case Aspect.aspect_5_4:
                        strAspectRatio = "#EXTVLCOPT:aspect-ratio=5:4";
                        break;

                    case Aspect.Aucun:
                        break;
                }
                string strRognage = string.Empty;
                // This switch has no Aucun case, so any value not listed writes no crop line.
                switch (this.m_RognageCourant)
                {
                    case Rognage.rognage_1_1:
                        strRognage = "#EXTVLCOPT:crop=1:1";
                        break;

                    case Rognage.rognage_4_3:
                        strRognage = "#EXTVLCOPT:crop=4:3";
                        break;

                    case Rognage.rognage_16_9:
                        strRognage = "#EXTVLCOPT:crop=16:9";
                        break;

                    case Rognage.rognage_16_10:
                        strRognage = "#EXTVLCOPT:crop=16:10";
                        break;

                    case Rognage.rognage_221_100:
                        strRognage = "#EXTVLCOPT:crop=221:100";
                        break;

                    case Rognage.rognage_5_4:
                        strRognage = "#EXTVLCOPT:crop=5:4";
                        break;
                }

                // The path is resolved against the current working directory, and File.CreateText
                // overwrites, so every call and every instance shares and replaces the same
                // temp.dat. Example with 16:9 aspect and 4:3 crop: #EXTM3U,
                // #EXTVLCOPT:aspect-ratio=16:9, #EXTVLCOPT:crop=4:3, then the MRL, one per line.
                fichierTemporaire = Path.GetFullPath("temp.dat");
                using (StreamWriter sw = File.CreateText(fichierTemporaire))
                {
                    sw.WriteLine("#EXTM3U");
                    if (strAspectRatio != string.Empty)
                    {
                        sw.WriteLine(strAspectRatio);
                    }
                    if (strRognage != string.Empty)
                    {
                        sw.WriteLine(strRognage);
                    }
                    sw.WriteLine(MRL);
                    sw.Flush();
                }
            }
            catch (Exception ex)
            {
                System.Console.WriteLine(ex.Message);
                fichierTemporaire = null;
            }

            return fichierTemporaire;
        }

        // PreparerFichierDeConfigurationVLC
        // le flag :no-osd (= On Screen Display) est inopérant car apparemment il est pris en compte trop tardivement, ne permet pas de cacher les
        // messages affichés aléatoirement par VLC (trop rapide ?) --- > on renomme le fichier 'vlcrc' modifié par :
        // [main]
        // osd = 0 ( qui désactive le bandeau informatif montrant la position de la video dans le domaine lors de seek (rewind/forward))
        //
        // Sous winxp :
        // ce fichier est stocké à l'emplacement suivant : c:\Documents and Settings\<utilisateur>\Application Data\VLC\vlcrc
        // Sous vista :
        // c:\Users\utilisateur dle machine\Application Data\VLC\vlcrc
        //
        // On utilise cette méthode plutôt que de chercher à capitaliser le code de AxVLCPlugin2.dll à partir de la source C++ modifiée
        // (http://forum.videolan.org/viewtopic.php?f=13&t=80265&sid=8d5972d749f86b37b279a698f709d3ee)
        private bool PreparerFichierDeConfigurationVLC()
        {
            try
            {
                // The roaming application data folder is used, so only the current user's VLC
                // settings are touched.
                string nomDossier = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "VLC");
                string fichierConfigVLC = nomDossier + @"\vlcrc";
                string fichierConfigVLCSauvegarde = nomDossier + @"\" + ConteneurVLC.m_NomSauvegardeFichierConfigurationVLC;

                // sauvegarde du fichier 'vlcrc' utilisé par défaut par VLC!
                if (File.Exists(fichierConfigVLCSauvegarde) == false)
                {
                    // An existing backup is never overwritten. If one remains from an earlier run,
                    // it is kept as the original and the current vlcrc is simply replaced. When
                    // vlcrc does not exist, Move throws and the method returns false without
                    // writing anything.
                    File.Move(fichierConfigVLC, fichierConfigVLCSauvegarde);
                }

                try
                {
                    using (StreamWriter sw = File.CreateText(fichierConfigVLC))
                    {
                        sw.WriteLine("[main]");
                        sw.WriteLine("osd=0");
                    }
                }
                catch (Exception)
                {
                    // The swap is undone before rethrowing, so the outer catch reports false with
                    // the user's file moved back where possible.
                    this.AnnulerPreparerFichierDeConfigurationVLC();
                    throw;
                }
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }

        private bool AnnulerPreparerFichierDeConfigurationVLC()
        {
            try {
                string nomDossier = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "VLC");
                string fichierConfigVLC = nomDossier + @"\vlcrc";
                string fichierConfigVLCSauvegarde = nomDossier + @"\" + ConteneurVLC.m_NomSauvegardeFichierConfigurationVLC;

                // The osd file is deleted first because File.Move fails when the destination
                // exists. Without a backup, this leaves no vlcrc at all.
                if (File.Exists(fichierConfigVLC))
                {
                    File.Delete(fichierConfigVLC);
                }

                if (File.Exists(fichierConfigVLCSauvegarde))
                {
                    File.Move(fichierConfigVLCSauvegarde, fichierConfigVLC);
                }
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }

        private void Pause(int sleep)
        {
            // Messages are pumped before and after sleeping so the plugin keeps working while the
            // UI thread waits. Other UI event handlers can run inside this call.
            Application.DoEvents();
            System.Threading.Thread.Sleep(sleep);
            Application.DoEvents();
        }

        // retourne : un resultat du cyle réalisé ou non
        private bool CycleAspectRatio()
        {
            try
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(50);
                // Sends the action bound to the aspect-ratio key as if that key were pressed. The
                // plugin steps its own mode and its state is never read back, so the local value
                // below is advanced to mirror it.
                object p = this.VLC.getVariable("key-aspect-ratio");
                this.VLC.setVariable("key-pressed", p);
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);

                int tailleEnum = Enum.GetNames(typeof(FreeMultiPosteTV.VLC.VLC.Aspect)).Length;
                int index = (int)this.m_AspectCourant;
                // Wraps to the first value: with n names, value n-1 becomes 0. This relies on the
                // enum values running 0 to n-1 in cycle order.
                index = ++index % tailleEnum;
                this.m_AspectCourant = (FreeMultiPosteTV.VLC.VLC.Aspect)index;
            }
            catch (Exception)
            {
                // On failure the local aspect is left unchanged, even if the key press already
                // reached the plugin.
                return false;
            }
            return true;
        }

        // retourne : un resultat du cyle réalisé ou non
        private bool CycleCrop()
        {
            try
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(50);
                // Same simulated key press as CycleAspectRatio, using the crop binding. The local
                // crop value mirrors the plugin.
                object p = this.VLC.getVariable("key-crop");
                this.VLC.setVariable("key-pressed", p);
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);

                int tailleEnum = Enum.GetNames(typeof(FreeMultiPosteTV.VLC.VLC.Rognage)).Length;
                int index = (int)this.m_RognageCourant;
                index = ++index % tailleEnum;
                this.m_RognageCourant = (FreeMultiPosteTV.VLC.VLC.Rognage)index;
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }

        #endregion METHODES PRIVEES

        #region FONCTIONS PRIVEES

        internal void ChangerRognage(Rognage r)
        {
            if(r == this.m_RognageCourant) 
                return;
            int nombreElement = Enum.GetNames(typeof(Rognage)).Length;
            Array tableauRognage = Enum.GetValues(typeof(Rognage));
            int index;
            // Finds the current crop's position in Enum.GetValues order. If it is not found,
            // nothing is changed.
            for (index = 0; (index < tableauRognage.Length) && (((Rognage)tableauRognage.GetValue(index)) != this.m_RognageCourant); index++)
            {}
            if (index != tableauRognage.Length)
            {
                // Presses the crop key once per step forward until r is reached or a full cycle
                // is done. It moves forward, wrapping to the first value after the last.
                while (nombreElement-- > 0 && ((Rognage)tableauRognage.GetValue(index)) != r)
                {
                    this.CycleCrop();
                    index = (index + 1) % tableauRognage.Length;
                }
            }
        }

        internal void ChangerAspect(Aspect a)
        {
            if (a == this.m_AspectCourant)
                return;
            int nombreElement = Enum.GetNames(typeof(Aspect)).Length;
            Array tableauAspect = Enum.GetValues(typeof(Aspect));
            int index;
            // Finds the current aspect's position in Enum.GetValues order. If it is not found,
            // nothing is changed.
            for (index = 0; (index < tableauAspect.Length) && ((Aspect)tableauAspect.GetValue(index)) != this.m_AspectCourant; index++)
            {}
            if (index != tableauAspect.Length)
            {
                while (nombreElement-- > 0 && ((Aspect)tableauAspect.GetValue(index)) != a)
                {
                    // VLC.setVariable("key-pressed", k) déligne le cycle des enums key-aspect-ratio, key-crop, key-fullscreen LOIN d'être clair dans la documentationdu plugin Activex VLC. Il manque la documentation de la fonction setvariable() associée à VLC !
                    // Le tableau de valeur de ces enums est décrit dans le codesource du plugin (voir inputlibvlcembeddedevent.cpp, alias VLCInputAction.cs).
                    this.CycleAspectRatio();
                    // Each step forward is one simulated aspect key press. The walk stops at r or
                    // after a full cycle, wrapping to the first value after the last.
                    index = (index + 1) % tableauAspect.Length;
                }
            }
        }

 
        #endregion FONCTIONS PRIVEES
    }
}
