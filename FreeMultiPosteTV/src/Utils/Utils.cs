using System;

namespace FreeMultiPosteTV.Utils
{
	/// <summary>
	/// Anciens noms (français) des outils de UsefulMethods et TimeSpanUtils, tels que les
	/// fichiers de l'ancienne version les appellent.
	/// </summary>
	public static class Utils
	{
		public static string TransformerEnNomDeFichier(string nomFichier)
		{
			return UsefulMethods.ConvertToFileName(nomFichier);
		}

		public static bool EstUnCaractereInterditDansUnNomDeFichier(char c)
		{
			return UsefulMethods.IsForbiddenCharForFileName(c);
		}

		public static string GenererNomFichierInexistant(string nomFichier)
		{
			return UsefulMethods.GenerateUniqueFilename(nomFichier);
		}

		public static object DeepClone(object objet)
		{
			return UsefulMethods.CloneObjectWithSerialization(objet);
		}

		public static string RemoveDiacritics(string texte)
		{
			return UsefulMethods.RemoveDiacritics(texte);
		}

		public static string TimeSpanToString(TimeSpan duree)
		{
			return TimeSpanUtils.TimeSpanUtils.TimeSpanToString(duree);
		}
	}
}
