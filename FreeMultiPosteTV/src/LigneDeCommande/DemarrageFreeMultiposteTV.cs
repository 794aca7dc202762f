using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace FreeMultiPosteTV.LigneDeCommande
{
	/// <summary>
	/// Un démarrage de FreeMultiPosteTV génère une nouvelle instance du programme,
	/// démarrée sur le bon canal.
	///
	/// La mise en route des commandes se fait avec le traitement que fait ConsoleApp
	/// </summary>
	public class DemarrageFreeMultiposteTV
	{
		#region Methodes

		/// <summary>
		/// Charger une instance du programme sur un canal
		/// Dans une utilisation en Alternance.
		/// </summary>
		/// <param name="canal"></param>
		/// <param name="favoris"></param>
		public static void ChargerNouvelleInstance(int canal, string favoris) 
		{
			ChargerNouvelleInstance(canal, favoris, false, 0);
		}

		/// <summary>
		/// Charger une instance du programme sur un canal
		/// Dans une utilisation en enregistrement.
		/// </summary>
		/// <param name="canal"></param>
		/// <param name="favoris"></param>
		/// <param name="enregister">true si on enregistre</param>
		/// <param name="duree">durée si enregistre, ou toujours à 0</param>
		public static void ChargerNouvelleInstance(int canal, string favoris, bool enregister, int duree) 
		{
			try
			{
				ProcessStartInfo pi = new ProcessStartInfo();
				// La ligne de commande a ajouté aux éventuels paramètres
				// On se base sur l'executable lui même et pas sur le nom de l'assembly
				pi.FileName = Application.ExecutablePath;
				pi.Arguments = string.Empty;


				// Utilisation en enregistrement ?
				if (enregister) 
				{
					// Utiliser l'option /e /d:durée
					pi.Arguments = "/e /d:" + duree.ToString() + " ";
				}

				// chemin du fichier de fav
				pi.Arguments += "/f:\"" + favoris + "\" /c:" + canal + " /m:Normal";
				pi.UseShellExecute = false;
				pi.WindowStyle = ProcessWindowStyle.Normal;

				Process.Start(pi);
			} 
			catch  (Exception e1)
			{
				MessageBox.Show(null,"Impossible de démarrer une nouvelle instance :\n"+e1.Message, System.Windows.Forms.Application.ProductName ,MessageBoxButtons.OK, MessageBoxIcon.Error);	
			}
		}
		#endregion
	}
}
