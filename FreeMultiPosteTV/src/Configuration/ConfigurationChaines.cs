/*
 * Holds the channel display and source settings as plain mutable properties. Each property is
 * backed by a private field that already carries its default, so a new instance is usable until a
 * caller overwrites it. No setter checks its input, so null strings, zero or negative numbers are
 * stored unchanged, and nothing is raised or saved when a value changes.
 */
namespace FreeMultiPosteTV.Configuration
{
    /// <summary>
    /// Gère les paramtres des chaines TV/Radio
    /// </summary>
    public class ConfigurationChaines
    {
        /// <summary>
        /// The folder default and the current file default are the same bare name with no directory
        /// separator, and this class never combines them into a path.
        /// </summary>
        private string m_DossierFichiersChaines = "Chaines";
        private string m_FichierChainesCourant = "Chaines";
        private string m_DossierImagesChaines = "images";
        /// <summary>
        /// This image file name is kept next to the images folder name, but the class itself never
        /// joins the two.
        /// </summary>
        private string m_ChaineSansImage = "blank.jpg";
        /// <summary>
        /// The first playlist default points to an M3U file over plain HTTP, while the three web
        /// playlist defaults below point to ZIP archives.
        /// </summary>
        private string m_AdressePlaylistFreebox = "http://mafreebox.freebox.fr/freeboxtv/playlist.m3u";
        private bool m_ChoixSurSimpleClic = false;
        private int m_HauteurElementListe = 45;
        /// <summary>
        /// The default is 20000, and because no lower bound is enforced, a setter call with zero or
        /// a negative value passes straight through.
        /// </summary>
        private int m_IntervalRafraichissementListe = 20000;
        private string m_AdressePlayListWebTV = "http://www.universfreebox.com/playlist/webtv.zip";
        private string m_AdressePlayListWebRadio = "http://www.universfreebox.com/playlist/radios.zip";
        private string m_AdressePlayListWebcam = "http://www.universfreebox.com/playlist/webcams.zip";
        public string DossierFichiersChaines
        {
            get { return m_DossierFichiersChaines; }
            set { m_DossierFichiersChaines = value; }
        }

        public string FichierChainesCourant
        {
            get { return m_FichierChainesCourant; }
            set { m_FichierChainesCourant = value; }
        }

        public string DossierImagesChaines
        {
            get { return m_DossierImagesChaines; }
            set { m_DossierImagesChaines = value; }
        }

        public string ChaineSansImage
        {
            get { return m_ChaineSansImage; }
            set { m_ChaineSansImage = value; }
        }

        public string AdressePlaylistFreebox
        {
            get { return m_AdressePlaylistFreebox; }
            set { m_AdressePlaylistFreebox = value; }
        }

        public bool ChoixSurSimpleClic
        {
            get { return m_ChoixSurSimpleClic; }
            set { m_ChoixSurSimpleClic = value; }
        }

        public int HauteurElementListe
        {
            get { return m_HauteurElementListe; }
            set { m_HauteurElementListe = value; }
        }

        public int IntervalRafraichissementListe
        {
            get { return m_IntervalRafraichissementListe; }
            set { m_IntervalRafraichissementListe = value; }
        }

        public string AdressePlayListWebTV
        {
            get { return m_AdressePlayListWebTV; }
            set { m_AdressePlayListWebTV = value; }
        }

        public string AdressePlayListWebRadio
        {
            get { return m_AdressePlayListWebRadio; }
            set { m_AdressePlayListWebRadio = value; }
        }

        public string AdressePlayListWebcam
        {
            get { return m_AdressePlayListWebcam; }
            set { m_AdressePlayListWebcam = value; }
        }
    }
}
